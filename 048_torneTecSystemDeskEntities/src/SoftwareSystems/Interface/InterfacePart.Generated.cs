/*
 * Gives InterfacePart its checked property layer: each public property, Try method and Check
 * method here leads to a private TryGet or TrySet that first runs a CheckGet or CheckSet under one
 * ErrorHandlingEnum mode and only then calls a Get or Set worker. The plain properties use Throw
 * and the Gui twins use ReturnFalse, which stores failure text in PropertyErrorMessages under the
 * "...Gui" key. The public Try and Check overloads use ReturnFalseSilent. Several properties are
 * base-class values cast to narrower types, while InterfaceElements and IsService are read from
 * and written to the InterfaceType returned by InterfaceEntityType. The two owned lists are
 * created in Initialize and registered in InitializeSubsettedRolls; the copy constructor instead
 * copies them and the primitive fields from the source.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Text;

    using global::torneTec.SystemDesk.Entities;
    using global::torneTec.SystemDesk.Entities.EntityFoundation;
    using global::torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using global::torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using global::torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

    using global::torneTec.SystemDesk.Entities.SoftwareSystems;
    using global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using global::torneTec.SystemDesk.Entities.SoftwareSystems.Port;

    using global::torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

    public partial class InterfacePart
    {
        /// <summary>
        /// Ordered named members of this part. The list is created empty in Initialize or copied
        /// from a source, and it is registered with OwnedEntities in InitializeSubsettedRolls.
        /// GetOwnedMembers returns this field's reference, so callers work on this list object
        /// itself.
        /// </summary>
        private UnionNamedEntityList<NamedEntity> ownedMembers;
        /// <summary>
        /// Port interface elements of this part, with the same lifecycle as ownedMembers. The
        /// InterfaceMode setter empties and refills it through ClearPortElementLists and
        /// AddChangedPortInterfaceElement. UpdatePortInterfaceElementCollection deletes entries
        /// whose InterfaceElementEntityPart is no longer alive.
        /// </summary>
        private UnionNamedEntityList<PortInterfaceElement> portInterfaceElements;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="init">A helper object given by MappingContext to allow the initialization of mandatory attributes.</param>
        public InterfacePart(ORInitialize init) : base(init)
        {
            // Without this call both list fields would stay null. GetOwnedMembers and
            // GetPortInterfaceElements would then return null, and InitializeSubsettedRolls would
            // register null lists.
            Initialize();
        }

        /// <summary>
        /// Constructor for copies.
        /// </summary>
        /// <param name="source">The source of the copy operation.</param>
        /// <param name="copyKind">Specifies the kind of the copy operation (i.e. DeepCopy or ShallowCopy)</param>
        /// <param name="copyProtocol">Protocol object for all copied objects, deep and shallow copies depending on the settings.</param>
        protected InterfacePart(InterfacePart source, CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
        {
            // The copy kind decides how the two owned lists are duplicated. DeepCopy hands
            // copyProtocol to each list's DeepCopy, while ShallowCopy calls the lists' ShallowCopy
            // without it. The primitive fields are copied the same way in both cases.
            switch ( copyKind )
            {
				case CopyKind.DeepCopy:
						// The 'as' cast yields null rather than throwing if DeepCopy returns
						// something that is not a UnionNamedEntityList of this element type.
						portInterfaceElements = source.portInterfaceElements.DeepCopy( copyProtocol ) as UnionNamedEntityList<PortInterfaceElement>;
						ownedMembers = source.ownedMembers.DeepCopy( copyProtocol ) as UnionNamedEntityList<NamedEntity>;
						// Copies arPortName, isARPortNameUserDefined and interfaceMode straight
						// into the fields, bypassing the setters. As a result, the copy gets no
						// undo command and raises no change notification for them.
						InitializePrimitivesForCopy( source );
					break;
				case CopyKind.ShallowCopy:
						portInterfaceElements = source.portInterfaceElements.ShallowCopy() as UnionNamedEntityList<PortInterfaceElement>;
						ownedMembers = source.ownedMembers.ShallowCopy() as UnionNamedEntityList<NamedEntity>;
						InitializePrimitivesForCopy( source );
					break;
				// Any CopyKind value other than the two handled ones, such as an integer cast to
				// the enum, aborts construction with an ArgumentException that names the value.
				default:
                    string msg = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
                    throw new ArgumentException( msg );
            }
        }

/// <summary>
/// Gets the value of property ARPortName.
/// </summary>
        [Category("Debug")]
        public string ARPortName
        {
            // Uses Throw handling. CheckGetARPortName always passes, so the value comes from
            // GetARPortName. That method returns the stored arPortName when
            // IsARPortNameUserDefined is true. Otherwise it derives a name from the owning
            // PortType, or uses this part's Name when there is no owner.
            get
            {
                string result;
                TryGetARPortName(out result, ErrorHandlingEnum.Throw);
                return result;
            }
            // Runs CheckSetARPortName with Throw handling, so the writeability and C identifier
            // checks both happen before SetARPortName stores anything.
            set
            {
                TrySetARPortName(value, ErrorHandlingEnum.Throw);
            }
        }

/// <summary>
/// Gets the value of property ARPortNameGui.
/// </summary>
/// <remarks>
/// Name in the Autosar file of the Port of this InterfacePart. If the user enters a new name, the IsARPortNameUserDefined-property is set to true.
/// </remarks>
        [Category("Advanced")]
        public string ARPortNameGui
        {
            // Gui variant of ARPortName. It uses ReturnFalse handling, so a failed read yields
            // null instead of throwing, and any reason is kept in PropertyErrorMessages under
            // "ARPortNameGui".
            get
            {
                string result;
                TryGetARPortName(out result, ErrorHandlingEnum.ReturnFalse);
                return result;
            }
            // The setter returns no result. A value rejected in ReturnFalse mode leaves the old
            // name in place, and the caller sees no exception.
            set
            {
                TrySetARPortName(value, ErrorHandlingEnum.ReturnFalse);
            }
        }

        /// <summary>
        /// Reading ARPortName has no precondition. This method only clears a stale error entry in
        /// ReturnFalse mode, always returns true and ignores messages.
        /// </summary>
        internal bool CheckGetARPortName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clearing first means a ReturnFalse check starts with no entry for this key.
            // PropertyErrorMessages therefore reflects only the latest check of the property; the
            // same step opens every CheckGet and CheckSet below.
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(ARPortNamePropertyName);
            }
            return true;
        }

/// <summary>
/// Checks if property ARPortName is set.
/// </summary>
        public bool CheckGetARPortName(params EntityMessageContainer[] messages)
        {
            // The public checks pass ReturnFalseSilent. The stale-entry removal and the
            // ReturnFalse branches are then skipped, so the caller gets the result plus whatever
            // the called checks add to messages.
            return CheckGetARPortName(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// InterfaceElements is stored on the InterfaceType. This first confirms that
        /// InterfaceEntityType is readable and not null, then asks the type whether its own
        /// InterfaceElements can be read.
        /// </summary>
        internal bool CheckGetInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(InterfaceElementsPropertyName);
            }
            bool result = CheckInterfaceElements(errorHandling, messages);
            if (result)
            {
                // This runs only when CheckInterfaceElements has confirmed a non-null type, so
                // InterfaceEntityType is never dereferenced while null here.
                result = result && this.InterfaceEntityType.CheckGetInterfaceElements(errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.ReturnFalse)
                {
                    // Copies the type's error text, looked up under the same
                    // "InterfaceElementsGui" key, into this part's messages. A refusal reported by
                    // the type thereby appears on the part as well.
                    this.PropertyErrorMessages.Append(InterfaceElementsPropertyName, this.InterfaceEntityType[InterfaceElementsPropertyName]);
                }
            }
            return result;
        }

/// <summary>
/// Checks if property InterfaceElements is set.
/// </summary>
        public bool CheckGetInterfaceElements(params EntityMessageContainer[] messages)
        {
            return CheckGetInterfaceElements(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

/// <summary>
/// Checks if property InterfaceEntityType is set.
/// </summary>
        public bool CheckGetInterfaceEntityType(params EntityMessageContainer[] messages)
        {
            return CheckGetInterfaceEntityType(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// Works in two stages. The base-class check on SoftwareComponentsEntityType runs first,
        /// then the subsetted-property check that ties InterfaceEntityType to that value, and the
        /// &amp;&amp; stops at the first failure.
        /// </summary>
        internal bool CheckGetInterfaceEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(InterfaceEntityTypePropertyName);
            }
            bool result = CheckGetSoftwareComponentsEntityType(errorHandling, messages);
            // Skipped when the base check fails, so the subsetted check only ever sees a value the
            // base already considered readable.
            result = result && InternalCheckGetInterfaceEntityType(errorHandling, messages);
            return result;
        }

/// <summary>
/// Checks if property InterfaceLibraryReference is set.
/// </summary>
        public bool CheckGetInterfaceLibraryReference(params EntityMessageContainer[] messages)
        {
            return CheckGetInterfaceLibraryReference(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// InterfaceLibraryReference is the base SoftwareComponentsLibraryReference without any
        /// type narrowing, so the base check alone decides the result.
        /// </summary>
        internal bool CheckGetInterfaceLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(InterfaceLibraryReferencePropertyName);
            }
            bool result = CheckGetSoftwareComponentsLibraryReference(errorHandling, messages);
            return result;
        }

/// <summary>
/// Checks if property InterfaceOwnerType is set.
/// </summary>
        public bool CheckGetInterfaceOwnerType(params EntityMessageContainer[] messages)
        {
            return CheckGetInterfaceOwnerType(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// Follows the same two-stage pattern as InterfaceEntityType: the base OwnerType check
        /// runs, then the subsetted check for PortType, which GetInterfaceOwnerType relies on
        /// before its cast.
        /// </summary>
        internal bool CheckGetInterfaceOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(InterfaceOwnerTypePropertyName);
            }
            bool result = CheckGetOwnerType(errorHandling, messages);
            result = result && InternalCheckGetInterfaceOwnerType(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Reading the flag has no precondition. The method always returns true after clearing the
        /// stale entry.
        /// </summary>
        internal bool CheckGetIsARPortNameUserDefined(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(IsARPortNameUserDefinedPropertyName);
            }
            return true;
        }

/// <summary>
/// Checks if property IsARPortNameUserDefined is set.
/// </summary>
        public bool CheckGetIsARPortNameUserDefined(params EntityMessageContainer[] messages)
        {
            return CheckGetIsARPortNameUserDefined(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// Mirrors CheckGetInterfaceElements for IsService, whose value lives on the InterfaceType
        /// rather than on this part.
        /// </summary>
        internal bool CheckGetIsService(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(IsServicePropertyName);
            }
            // CheckIsService turns a missing InterfaceType into false before the type's own check
            // would dereference it.
            bool result = CheckIsService(errorHandling, messages);
            if (result)
            {
                result = result && this.InterfaceEntityType.CheckGetIsService(errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.ReturnFalse)
                {
                    // The type's error text for "IsServiceGui" is copied to this part, so
                    // IsServiceGui shows why the type refused the read.
                    this.PropertyErrorMessages.Append(IsServicePropertyName, this.InterfaceEntityType[IsServicePropertyName]);
                }
            }
            return result;
        }

/// <summary>
/// Checks if property IsService is set.
/// </summary>
        public bool CheckGetIsService(params EntityMessageContainer[] messages)
        {
            return CheckGetIsService(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

/// <summary>
/// Checks if property OwnedMembers is set.
/// </summary>
        public bool CheckGetOwnedMembers(params EntityMessageContainer[] messages)
        {
            return CheckGetOwnedMembers(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// Reading the owned member list has no precondition. The method always returns true after
        /// clearing the stale entry.
        /// </summary>
        internal bool CheckGetOwnedMembers(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(OwnedMembersPropertyName);
            }
            return true;
        }

/// <summary>
/// Checks if property PortInterfaceElements is set.
/// </summary>
        public bool CheckGetPortInterfaceElements(params EntityMessageContainer[] messages)
        {
            return CheckGetPortInterfaceElements(ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// Same as OwnedMembers: it always returns true, so TryGetPortInterfaceElements returns
        /// whatever the field holds.
        /// </summary>
        internal bool CheckGetPortInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(PortInterfaceElementsPropertyName);
            }
            return true;
        }

        /// <summary>
        /// Shared guard for properties forwarded to the InterfaceType. It succeeds only when
        /// InterfaceEntityType is both readable and non-null. If the readability check itself
        /// fails, that check has already handled errors in the same mode, and nothing more is
        /// reported here.
        /// </summary>
        private bool CheckInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = CheckGetInterfaceEntityType(errorHandling, messages);
            // Reading InterfaceEntityType here runs its check again, this time in Throw mode.
            // Having just passed, that check mainly leaves the null test. A null type makes the
            // result false and reports InterfaceElements as unavailable because
            // InterfaceEntityType is missing.
            if (result && this.InterfaceEntityType == null)
            {
                result = false;
                string prop = string.Empty;
                // Throw raises PropertyNotAvailableException. ReturnFalse stores a resource text
                // formatted with the property name under the Gui key. Any other mode, such as
                // ReturnFalseSilent, records nothing in PropertyErrorMessages.
                switch ( errorHandling )
                {
                    case ErrorHandlingEnum.Throw:
                        throw new PropertyNotAvailableException( "InterfaceElements", "InterfaceEntityType" );
                    case ErrorHandlingEnum.ReturnFalse:
						prop = String.Format( EntityFoundationResources.PropertyNotAvailableErrorProviderString, "InterfaceElements" );
                        this.PropertyErrorMessages.Append( InterfaceElementsPropertyName, prop );
                        break;
                    default:
                        break;
                }
                // In every mode that does not throw, a structured message goes only to the first
                // container. Further containers passed in messages receive nothing.
                if ( messages != null && messages.Length > 0 )
                {
                    messages[0].AddMessage( new PropertyNotAvailableErrorMessage( "InterfaceElements", "InterfaceEntityType" ) );
                }
            }
            return result;
        }

        /// <summary>
        /// Same guard as CheckInterfaceElements, reporting under IsService. Both CheckGetIsService
        /// and CheckSetIsService run it before touching the type.
        /// </summary>
        private bool CheckIsService(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = CheckGetInterfaceEntityType(errorHandling, messages);
            if (result && this.InterfaceEntityType == null)
            {
                result = false;
                string prop = string.Empty;
                switch ( errorHandling )
                {
                    case ErrorHandlingEnum.Throw:
                        throw new PropertyNotAvailableException( "IsService", "InterfaceEntityType" );
                    case ErrorHandlingEnum.ReturnFalse:
						prop = String.Format( EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsService" );
                        this.PropertyErrorMessages.Append( IsServicePropertyName, prop );
                        break;
                    default:
                        break;
                }
                if ( messages != null && messages.Length > 0 )
                {
                    messages[0].AddMessage( new PropertyNotAvailableErrorMessage( "IsService", "InterfaceEntityType" ) );
                }
            }
            return result;
        }

        /// <summary>
        /// A new ARPortName is accepted only if the entity is writeable and
        /// Namespace.CheckSetCIdentifierString accepts the value as a C identifier. The identifier
        /// check is skipped once writeability fails.
        /// </summary>
        internal bool CheckSetARPortName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(ARPortNamePropertyName);
            }
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && InternalCheckSetARPortName(value, errorHandling, messages);
            return result;
        }

/// <summary>
/// Checks if property ARPortName can be set.
/// </summary>
        public bool CheckSetARPortName( string value, params EntityMessageContainer[] messages )
        {
            return CheckSetARPortName( value, ErrorHandlingEnum.ReturnFalseSilent, messages );
        }

        /// <summary>
        /// Only writeability matters here. Any bool value is accepted, and value is not inspected.
        /// </summary>
        internal bool CheckSetIsARPortNameUserDefined(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(IsARPortNameUserDefinedPropertyName);
            }
            bool result = CheckIsWriteable(errorHandling, messages);
            return result;
        }

/// <summary>
/// Checks if property IsARPortNameUserDefined can be set.
/// </summary>
        public bool CheckSetIsARPortNameUserDefined( bool value, params EntityMessageContainer[] messages )
        {
            return CheckSetIsARPortNameUserDefined( value, ErrorHandlingEnum.ReturnFalseSilent, messages );
        }

        /// <summary>
        /// Setting IsService requires, in this order, a writeable part, a readable non-null
        /// InterfaceType, and the type's own acceptance of the new value. The &amp;&amp; chain
        /// stops at the first refusal.
        /// </summary>
        internal bool CheckSetIsService(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnFalse)
            {
                this.PropertyErrorMessages.Remove(IsServicePropertyName);
            }
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && CheckIsService(errorHandling, messages);
            if (result)
            {
                // The type's check receives the same handling mode and messages, so its refusal is
                // reported through the same channels as this part's checks.
                result = result && this.InterfaceEntityType.CheckSetIsService(value, errorHandling, messages);
                if (!result && errorHandling == ErrorHandlingEnum.ReturnFalse)
                {
                    this.PropertyErrorMessages.Append(IsServicePropertyName, this.InterfaceEntityType[IsServicePropertyName]);
                }
            }
            return result;
        }

/// <summary>
/// Checks if property IsService can be set.
/// </summary>
        public bool CheckSetIsService( bool value, params EntityMessageContainer[] messages )
        {
            return CheckSetIsService( value, ErrorHandlingEnum.ReturnFalseSilent, messages );
        }

        /// <summary>
        /// Reads through InterfaceEntityType. TryGetInterfaceElements calls it only after
        /// CheckGetInterfaceElements has confirmed a non-null type.
        /// </summary>
        private INamedUnionEntityList<InterfaceElementPart> GetInterfaceElements()
        {
			return InterfaceEntityType.InterfaceElements;
        }

        /// <summary>
        /// An explicit cast of the base entity type: a null passes through as null, and an object
        /// of another type would throw InvalidCastException. TryGetInterfaceEntityType calls it
        /// only after the subsetted check has accepted the value.
        /// </summary>
        private InterfaceType GetInterfaceEntityType()
        {
			return (InterfaceType)SoftwareComponentsEntityType;
        }

        /// <summary>
        /// No narrowing takes place; the base library reference is returned unchanged.
        /// </summary>
        private ObjectReference GetInterfaceLibraryReference()
        {
			return SoftwareComponentsLibraryReference;
        }

        /// <summary>
        /// Same cast pattern for OwnerType: null passes through, and an owner that is not a
        /// PortType throws InvalidCastException.
        /// </summary>
        private PortType GetInterfaceOwnerType()
        {
			return (PortType)OwnerType;
        }

        private bool GetIsARPortNameUserDefined()
        {
            return this.isARPortNameUserDefined;
        }

        /// <summary>
        /// The flag is read from the InterfaceType, so parts whose InterfaceEntityType is the same
        /// object report the same value.
        /// </summary>
        private bool GetIsService()
        {
			return InterfaceEntityType.IsService;
        }

        private INamedUnionEntityList<NamedEntity> GetOwnedMembers()
        {
            return this.ownedMembers;
        }

        private INamedUnionEntityList<PortInterfaceElement> GetPortInterfaceElements()
        {
            return this.portInterfaceElements;
        }

        /// <summary>
        /// Creates both owned lists empty, replacing any existing list objects. Both non-copy
        /// constructor paths call it, while the copy constructor builds the lists from the source
        /// instead.
        /// </summary>
        private void Initialize()
        {
            this.portInterfaceElements = new UnionNamedEntityList<PortInterfaceElement>();
            this.ownedMembers = new UnionNamedEntityList<NamedEntity>();
        }

        /// <summary>
        /// Runs from the typed constructor after interfaceMode has been stored, and only creates
        /// the lists.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }

        /// <summary>
        /// Called when all object references including connectors, children and sortedPort backrefs are read entirely from an external source (persistency)
        /// or newly created from cloning or ORM.
        /// </summary>
        /// <remarks>
        /// If you override this method, call the base method.
        /// </remarks>
        public override void InitializeByORMapper()
        {
            // This level keeps no extra state to rebuild, so only the base work runs. Overrides
            // further down still have to call this method.
            base.InitializeByORMapper();
        }

        /// <summary>
        /// Initializes the primitives in a copy objext.
        /// </summary>
        /// <param name="source">The source of the copy operation</param>
        private void InitializePrimitivesForCopy( InterfacePart source )
        {
            // These are plain field copies: no undo command, no NotifyPropertyChanged, and no
            // derivation of ARPortName. ShallowEntityUpdate also calls this method to refresh an
            // existing entity from another one.
            this.arPortName = source.arPortName;
            this.isARPortNameUserDefined = source.isARPortNameUserDefined;
            this.interfaceMode = source.interfaceMode;
        }

        /// <summary>
        /// Overwrite this method to initialize the lists for your subsetted rolls.
        /// </summary>
        /// <remarks>
        /// Be sure to always call the base method to also initialize the lists of inherited subsetted rolls.
        /// </remarks>
        protected override void InitializeSubsettedRolls()
        {
            // Registering both lists makes their elements part of OwnedEntities. This happens
            // before the base call, so the lists inherited from the base are registered after
            // these.
            this.OwnedEntities.RegisterEntityList(this.portInterfaceElements);
            this.OwnedEntities.RegisterEntityList(this.ownedMembers);
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Gets the value of property InterfaceElements.
        /// </summary>
        [Category("Debug")]
        public INamedUnionEntityList<InterfaceElementPart> InterfaceElements
        {
            // Uses Throw handling: a missing InterfaceType surfaces as
            // PropertyNotAvailableException raised in CheckInterfaceElements.
            get
            {
                INamedUnionEntityList<InterfaceElementPart> result;
                TryGetInterfaceElements(out result, ErrorHandlingEnum.Throw);
                return result;
            }
        }

        /// <summary>
        /// Gets the value of property InterfaceEntityType.
        /// </summary>
        [Category("Debug")]
        public virtual InterfaceType InterfaceEntityType
        {
            get
            {
                InterfaceType result;
                TryGetInterfaceEntityType(out result, ErrorHandlingEnum.Throw);
                return result;
            }
        }

        /// <summary>
        /// Gets the value of property InterfaceLibraryReference.
        /// </summary>
        [Category("Debug")]
        public virtual ObjectReference InterfaceLibraryReference
        {
            get
            {
                ObjectReference result;
                TryGetInterfaceLibraryReference(out result, ErrorHandlingEnum.Throw);
                return result;
            }
        }

        /// <summary>
        /// Gets the value of property InterfaceLibraryReferenceTarget.
        /// </summary>
        [Category("Debug")]
        public virtual InterfaceType InterfaceLibraryReferenceTarget
        {
            get
            {
                ObjectReference selection;
                TryGetInterfaceLibraryReference(out selection, ErrorHandlingEnum.Throw);
                // Throw handling guarantees the check passed before the target is read. The 'as'
                // then yields null when the referenced target is not an InterfaceType.
                return selection.Target as InterfaceType;
            }
        }

/// <summary>
/// Gets the value of property InterfaceOwnerType.
/// </summary>
/// <remarks>
/// Container (Port or PortGroup) which owns the Interface (the Interface is a part of the aggregation tree of the PortPrototypeType)
/// </remarks>
        public virtual PortType InterfaceOwnerType
        {
            get
            {
                PortType result;
                TryGetInterfaceOwnerType(out result, ErrorHandlingEnum.Throw);
                return result;
            }
        }

        internal bool InternalCheckGetInterfaceEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Checks the base SoftwareComponentsEntityType value as the subsetted
            // InterfaceEntityType. Both property names are passed so reports can name either one,
            // and errors follow errorHandling.
            return EntityBase.CheckGetSubsettedProperty<InterfaceType>(this.SoftwareComponentsEntityType, "SoftwareComponentsEntityType", "InterfaceEntityType", this, errorHandling, messages);
        }

        internal bool InternalCheckGetInterfaceOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Same subsetted check for the owner: OwnerType is validated as InterfaceOwnerType of
            // type PortType.
            return EntityBase.CheckGetSubsettedProperty<PortType>(this.OwnerType, "OwnerType", "InterfaceOwnerType", this, errorHandling, messages);
        }

/// <summary>
/// Gets the value of property IsARPortNameUserDefined.
/// </summary>
/// <remarks>
/// Used for decision, whether ARPortName shall be overwritten by other checks.
/// </remarks>
        public bool IsARPortNameUserDefined
        {
            get
            {
                bool result;
                TryGetIsARPortNameUserDefined(out result, ErrorHandlingEnum.Throw);
                return result;
            }
            // Runs CheckSetIsARPortNameUserDefined with Throw handling. Setting the flag back to
            // false makes ARPortName derived again, but the stored arPortName is kept. Setting it
            // true later therefore brings back the earlier stored name.
            set
            {
                TrySetIsARPortNameUserDefined(value, ErrorHandlingEnum.Throw);
            }
        }

/// <summary>
/// Gets the value of property IsService.
/// </summary>
        [Category("Debug")]
        public bool IsService
        {
            get
            {
                bool result;
                TryGetIsService(out result, ErrorHandlingEnum.Throw);
                return result;
            }
            // After the writeability, availability and type checks pass, the value is written
            // through to the InterfaceType by SetIsService.
            set
            {
                TrySetIsService(value, ErrorHandlingEnum.Throw);
            }
        }

/// <summary>
/// Gets the value of property IsServiceGui.
/// </summary>
/// <remarks>
/// Indicates if this interface is a service.
/// </remarks>
        [Category("Content")]
        public bool IsServiceGui
        {
            // Uses ReturnFalse handling. An unavailable type reads as false with the reason stored
            // under "IsServiceGui", instead of raising an exception.
            get
            {
                bool result;
                TryGetIsService(out result, ErrorHandlingEnum.ReturnFalse);
                return result;
            }
            // A refused value is not applied, and the caller receives no result; only
            // PropertyErrorMessages and the unchanged value show the refusal.
            set
            {
                TrySetIsService(value, ErrorHandlingEnum.ReturnFalse);
            }
        }

/// <summary>
/// Gets the value of property OwnedMembers.
/// </summary>
/// <remarks>
/// Sequence of elements that are aggregated by the derived InterfacePart. This is needed for the calibration port PortInterface that owns the calibration variables in declaration order. The declaration order is required for the AutoSAR standard for calibration ports.
/// </remarks>
        public virtual INamedUnionEntityList<NamedEntity> OwnedMembers
        {
            get
            {
                INamedUnionEntityList<NamedEntity> result;
                TryGetOwnedMembers(out result, ErrorHandlingEnum.Throw);
                return result;
            }
        }

/// <summary>
/// Gets the value of property PortInterfaceElements.
/// </summary>
/// <remarks>
/// This association holds the actual port elements dependent from derived InterfacePart type from PortInterfaceElement that are referenced in the torneTec AUTOSAR workspace (i.e. are available SystemDesk software components)
/// </remarks>
        [Category("Debug")]
        public virtual INamedUnionEntityList<PortInterfaceElement> PortInterfaceElements
        {
            get
            {
                INamedUnionEntityList<PortInterfaceElement> result;
                TryGetPortInterfaceElements(out result, ErrorHandlingEnum.Throw);
                return result;
            }
        }

        /// <summary>
        /// The list is built fresh on each read from the base items. When InterfaceEntityType can
        /// be read, it adds wrapper items that link the type's InterfaceElements and IsService
        /// properties to this part's properties of the same names. A later change of type is
        /// therefore picked up the next time the list is read.
        /// </summary>
        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                List<PropertyEventWrapperItem> items = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                // Uses the silent public check, so a part without a readable type returns only the
                // base items instead of throwing.
                if ( CheckGetInterfaceEntityType() )
                {
                    items.Add( new PropertyEventWrapperItem( this.InterfaceEntityType, "InterfaceElements", "InterfaceElements" ) );
                    items.Add( new PropertyEventWrapperItem( this.InterfaceEntityType, "IsService", "IsService" ) );
                }
                return items;
            }
        }

        /// <summary>
        /// Stores the value on the InterfaceType, not on this part. No check runs here;
        /// TrySetIsService calls CheckSetIsService first.
        /// </summary>
        internal void SetIsService(bool value)
        {
            this.InterfaceEntityType.SetIsService(value);
        }

        /// <summary>
        /// Every private TryGet below follows this pattern. It runs the CheckGet in the given mode
        /// and calls the Get worker only on success. Otherwise it returns false with null, or
        /// default(bool), as the out value.
        /// </summary>
        private bool TryGetARPortName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetARPortName(errorHandling, messages))
            {
                value = GetARPortName();
            }
            else
            {
                bRetValue = false;
                value = null;
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property ARPortName.
/// </summary>
        public bool TryGetARPortName(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetARPortName(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// The check has already guaranteed a non-null InterfaceEntityType before
        /// GetInterfaceElements dereferences it.
        /// </summary>
        private bool TryGetInterfaceElements(out INamedUnionEntityList<InterfaceElementPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetInterfaceElements(errorHandling, messages))
            {
                value = GetInterfaceElements();
            }
            else
            {
                bRetValue = false;
                value = null;
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property InterfaceElements.
/// </summary>
        public bool TryGetInterfaceElements(out INamedUnionEntityList<InterfaceElementPart> value, params EntityMessageContainer[] messages)
        {
            return TryGetInterfaceElements(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// The cast in GetInterfaceEntityType runs only after the subsetted check has accepted the
        /// stored value.
        /// </summary>
        private bool TryGetInterfaceEntityType(out InterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetInterfaceEntityType(errorHandling, messages))
            {
                value = GetInterfaceEntityType();
            }
            else
            {
                bRetValue = false;
                value = null;
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property InterfaceEntityType.
/// </summary>
        public bool TryGetInterfaceEntityType(out InterfaceType value, params EntityMessageContainer[] messages)
        {
            return TryGetInterfaceEntityType(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        private bool TryGetInterfaceLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetInterfaceLibraryReference(errorHandling, messages))
            {
                value = GetInterfaceLibraryReference();
            }
            else
            {
                bRetValue = false;
                value = null;
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property InterfaceLibraryReference.
/// </summary>
        public bool TryGetInterfaceLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetInterfaceLibraryReference(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }
/// <summary>
/// Trys to get the value of property InterfaceOwnerType.
/// </summary>
        private bool TryGetInterfaceOwnerType(out PortType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetInterfaceOwnerType(errorHandling, messages))
            {
                value = GetInterfaceOwnerType();
            }
            else
            {
                bRetValue = false;
                value = null;
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property InterfaceOwnerType.
/// </summary>
        public bool TryGetInterfaceOwnerType(out PortType value, params EntityMessageContainer[] messages)
        {
            return TryGetInterfaceOwnerType(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        private bool TryGetIsARPortNameUserDefined(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetIsARPortNameUserDefined(errorHandling, messages))
            {
                value = GetIsARPortNameUserDefined();
            }
            else
            {
                bRetValue = false;
                // default(bool) is false, so a failed read looks the same as a false flag unless
                // the return value is examined.
                value = default(bool);
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property IsARPortNameUserDefined.
/// </summary>
        public bool TryGetIsARPortNameUserDefined(out bool value, params EntityMessageContainer[] messages)
        {
            return TryGetIsARPortNameUserDefined(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        private bool TryGetIsService(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetIsService(errorHandling, messages))
            {
                value = GetIsService();
            }
            else
            {
                bRetValue = false;
                // A failed IsService read gives false. IsServiceGui returns that false as if the
                // interface were simply not a service.
                value = default(bool);
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property IsService.
/// </summary>
        public bool TryGetIsService(out bool value, params EntityMessageContainer[] messages)
        {
            return TryGetIsService(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        private bool TryGetOwnedMembers(out INamedUnionEntityList<NamedEntity> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetOwnedMembers(errorHandling, messages))
            {
                value = GetOwnedMembers();
            }
            else
            {
                bRetValue = false;
                value = null;
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property OwnedMembers.
/// </summary>
        public bool TryGetOwnedMembers(out INamedUnionEntityList<NamedEntity> value, params EntityMessageContainer[] messages)
        {
            return TryGetOwnedMembers(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        private bool TryGetPortInterfaceElements(out INamedUnionEntityList<PortInterfaceElement> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckGetPortInterfaceElements(errorHandling, messages))
            {
                value = GetPortInterfaceElements();
            }
            else
            {
                bRetValue = false;
                value = null;
            }
            return bRetValue;
        }

/// <summary>
/// Trys to get the value of property PortInterfaceElements.
/// </summary>
        public bool TryGetPortInterfaceElements(out INamedUnionEntityList<PortInterfaceElement> value, params EntityMessageContainer[] messages)
        {
            return TryGetPortInterfaceElements(out value, ErrorHandlingEnum.ReturnFalseSilent, messages);
        }

        /// <summary>
        /// Every private TrySet follows this pattern. The Set worker runs only after the CheckSet
        /// passes, and the return value tells whether it ran.
        /// </summary>
        private bool TrySetARPortName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckSetARPortName(value, errorHandling, messages))
            {
                // SetARPortName compares against the stored arPortName, not the derived name. For
                // example, with "PortA" stored, setting "PortB" records an undo command, sets
                // IsARPortNameUserDefined to true through its checked property, stores "PortB" and
                // notifies. Setting "PortB" again changes nothing.
                SetARPortName(value);
            }
            else
            {
                bRetValue = false;
            }
            return bRetValue;
        }

/// <summary>
/// Trys to set the value of property ARPortName.
/// </summary>
        public bool TrySetARPortName( string value, params EntityMessageContainer[] messages )
        {
            return TrySetARPortName( value, ErrorHandlingEnum.ReturnFalseSilent, messages );
        }

        /// <summary>
        /// Sets the value of property IsARPortNameUserDefined.
        /// </summary>
        private bool TrySetIsARPortNameUserDefined(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            // Only writeability is checked. SetIsARPortNameUserDefined then records undo and
            // notifies only when the flag actually changes.
            if (CheckSetIsARPortNameUserDefined(value, errorHandling, messages))
            {
                SetIsARPortNameUserDefined(value);
            }
            else
            {
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// Sets the value of property IsARPortNameUserDefined.
        /// </summary>
        public bool TrySetIsARPortNameUserDefined( bool value, params EntityMessageContainer[] messages )
        {
            return TrySetIsARPortNameUserDefined( value, ErrorHandlingEnum.ReturnFalseSilent, messages );
        }

        private bool TrySetIsService(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool bRetValue = true;
            if (CheckSetIsService(value, errorHandling, messages))
            {
                // Forwards to InterfaceEntityType.SetIsService. The check just passed ensured the
                // type is present.
                SetIsService(value);
            }
            else
            {
                bRetValue = false;
            }
            return bRetValue;
        }

        /// <summary>
        /// Sets the value of property IsService.
        /// </summary>
        public bool TrySetIsService( bool value, params EntityMessageContainer[] messages )
        {
            return TrySetIsService( value, ErrorHandlingEnum.ReturnFalseSilent, messages );
        }
    }
}
