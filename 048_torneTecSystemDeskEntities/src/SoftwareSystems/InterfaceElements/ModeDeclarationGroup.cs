using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Internal used for EntityInformation.
    /// </summary>
    [System.Serializable]
    internal static class ModeDeclarationGroupInformation
    {
        /// <summary>
        /// Defines the default icon for this entity.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.ModeDeclarationGroupIcon", torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ModeDeclarationGroupIcon);

        /// <summary>
        /// This field contains all icons from this entity.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = { DefaultIcon };
    }

    /// <summary>
    /// Represents the part entity for InterfaceElements with EntityType <see cref="ModeDeclarationGroupType"/>.
    /// </summary>
    [NotificationDelegation("ModeDeclarationGroupOwnerType", "InterfaceElementOwnerType")]
    [NotificationDelegation("ModeDeclarationGroupLibraryReference", "InterfaceElementLibraryReference")]
    [NotificationDelegation("ModeDeclarationGroupEntityType", "InterfaceElementEntityType")]
    [Serializable]
    public partial class ModeDeclarationGroupPart : InterfaceElementPart, IModeDeclarationGroupPart
    {
        #region Property names

        /// <summary>
        /// These names end in Gui because the error messages are keyed by the GUI property names
        /// that IDataErrorInfo looks up.
        /// </summary>
        private const string ModeDeclarationGroupEntityTypePropertyName = "ModeDeclarationGroupEntityTypeGui";
        private const string ModeDeclarationGroupLibraryReferencePropertyName = "ModeDeclarationGroupLibraryReferenceGui";
        private const string ModeDeclarationGroupOwnerTypePropertyName = "ModeDeclarationGroupOwnerTypeGui";
        private const string ModeDeclarationsPropertyName = "ModeDeclarationsGui";

        #endregion

        #region Constructor

        /// <summary>
        /// Constructs an instance by its concrete type. The entity type is a new ModeDeclarationGroupType with the given name; there is no library reference.
        /// The entity state of this entity is <see cref="EntityState.Persistent"/>.
        /// </summary>
        /// <param name="name">The initial value for the name of this InterfaceElementPart.</param>
        /// <param name="owner">The initial value for the owner of this InterfaceElementPart.</param>
        /// <exception cref="System.ArgumentException">If the argument <paramref name="name"/> is not a valid C-Idendifier.</exception>
        /// <exception cref="System.ArgumentNullException">If the argument <paramref name="owner"/> is null.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyAvailabilityException">If one of this type's used properties is not available.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.MaximumNumberExceedException">If the aggregation cardinality of the owner is exceeded.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ForbiddenLibraryElementUsageException">If this element is excluded from use in this project.
        /// If the namespace is <see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder"/>, one of this sub-elements is forbidden.</exception>
        /// <remarks>See <see cref="EntityBase.InitializeByORMapper"/> for the global retrieval pattern.</remarks>
        internal
        ModeDeclarationGroupPart(string name, ModeSwitchInterfaceType owner)
            : this(DefaultType(name), null, name, owner)
        {
        }

        /// <summary>
        /// Constructs an instance by its concrete type. The initial structure of this entity is like a copy of the <paramref name="libraryReference"/>.
        /// The entity state of this entity is <see cref="EntityState.Persistent"/>.
        /// </summary>
        /// <param name="libraryReference">The initial value for the library reference of this InterfaceElementPart.</param>
        /// <param name="owner">The initial value for the owner of this InterfaceElementPart.</param>
        /// <exception cref="System.ArgumentNullException">If the argument <paramref name="owner"/> is null.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyAvailabilityException">If one of this type's used properties is not available.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.MaximumNumberExceedException">If the aggregation cardinality of the owner is exceeded.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ForbiddenLibraryElementUsageException">If this element is excluded from use in this project.
        /// If the namespace is <see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder"/>, one of this sub-elements is forbidden.</exception>
        /// <remarks>See <see cref="EntityBase.InitializeByORMapper"/> for the global retrieval pattern.</remarks>
        internal
        ModeDeclarationGroupPart(ModeDeclarationGroupType libraryReference, ModeSwitchInterfaceType owner)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), owner)
        {
        }

        /// <summary>
        /// Constructs an instance by its concrete type. The entity state of this entity is <see cref="EntityState.Persistent"/>.
        /// </summary>
        /// <param name="owner">The initial value for the owner of this InterfaceElementPart.</param>
        /// <exception cref="System.ArgumentNullException">If the argument <paramref name="owner"/> is null.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyAvailabilityException">If one of this type's used properties is not available.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.MaximumNumberExceedException">If the aggregation cardinality of the owner is exceeded.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ForbiddenLibraryElementUsageException">If this element is excluded from use in this project.
        /// If the namespace is <see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder"/>, one of this sub-elements is forbidden.</exception>
        /// <remarks>See <see cref="EntityBase.InitializeByORMapper"/> for the global retrieval pattern.</remarks>
        internal
        ModeDeclarationGroupPart(ModeSwitchInterfaceType owner)
            : this(DefaultName(owner), owner)
        { }

        /// <summary>
        /// Constructs an instance by its concrete type.
        /// The entity state of this entity is <see cref="EntityState.Persistent"/>.
        /// </summary>
        /// <param name="entityType">The initial value for the type of this interface element.</param>
        /// <param name="libraryReference">The initial value for the library reference of this InterfaceElementPart.</param>
        /// <param name="name">The initial value for the name of this InterfaceElementPart.</param>
        /// <param name="owner">The initial value for the owner of this InterfaceElementPart.</param>
        /// <exception cref="System.ArgumentException">If the argument <paramref name="name"/> is not a valid C-Idendifier.</exception>
        /// <exception cref="System.ArgumentNullException">If the argument <paramref name="owner"/> is null.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyAvailabilityException">If one of this type's used properties is not available.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.MaximumNumberExceedException">If the aggregation cardinality of the owner is exceeded.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ForbiddenLibraryElementUsageException">If this element is excluded from use in this project.
        /// If the namespace is <see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder"/>, one of this sub-elements is forbidden.</exception>
        /// <remarks>See <see cref="EntityBase.InitializeByORMapper"/> for the global retrieval pattern.</remarks>
        private
        ModeDeclarationGroupPart(ModeDeclarationGroupType entityType, ModeDeclarationGroupType libraryReference, string name, ModeSwitchInterfaceType owner)
            : base(entityType, libraryReference, name, owner)
        {
            // The base constructor has set the entity type, library reference, name and owner by
            // this point, which the role setup relies on.
            InitializeByConstructor();
        }
        #endregion

        #region Static methods

        /// <summary>
        /// Each new group gets its own new entity type carrying the same name and no library
        /// reference.
        /// </summary>
        private static ModeDeclarationGroupType DefaultType(string name)
        {
            return new ModeDeclarationGroupType(name, null);
        }

        private static ModeDeclarationGroupType DefaultType(ModeSwitchInterfaceType owner)
        {
            return DefaultType(DefaultName(owner));
        }

        /// <summary>
        /// Creates a unique default name (a C-Identifier) for this mode declaration group, based on the ModeDeclarationGroupPrefix.
        /// </summary>
        /// <param name="owner">The owner of the name.</param>
        /// <returns>A default name.</returns>
        private static string DefaultName(Namespace owner)
        {
            return DefaultName(owner, null);
        }

        /// <summary>
        /// Creates a unique default name (a C-Identifier) for this mode declaration group, based on the ModeDeclarationGroupPrefix and the proposal name.
        /// </summary>
        /// <param name="owner">The owner of the name.</param>
        /// <param name="proposalName">The proposalName (might be null).</param>
        /// <returns>A default name.</returns>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            // The prefix is combined with the optional proposal and made unique inside the owner;
            // a null proposal leaves the name to the prefix alone.
            return Namespace.CreateNewDefaultNameCIdentifier(owner, torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ModeDeclarationGroupPrefix, proposalName);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Constructs an instance by its concrete type. The entity state of this entity is <see cref="EntityState.Persistent"/>.
        /// </summary>
        /// <param name="entityType">The initial value for the type of this interface element.</param>
        /// <param name="name">The initial value for the name of this InterfaceElementPart.</param>
        /// <param name="owner">The initial value for the owner of this InterfaceElementPart.</param>
        /// <exception cref="System.ArgumentException">If the argument <paramref name="name"/> is not a valid C-Idendifier.</exception>
        /// <exception cref="System.ArgumentNullException">If the argument <paramref name="owner"/> is null.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyAvailabilityException">If one of this type's used properties is not available.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.MaximumNumberExceedException">If the aggregation cardinality of the owner is exceeded.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.ForbiddenLibraryElementUsageException">If this element is excluded from use in this project.
        /// If the namespace is <see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder"/>, one of this sub-elements is forbidden.</exception>
        /// <remarks>See <see cref="EntityBase.InitializeByORMapper"/> for the global retrieval pattern.</remarks>
        private
        ModeDeclarationGroupPart(ModeDeclarationGroupType entityType, string name, ModeSwitchInterfaceType owner)
            : base(entityType, (ModeDeclarationGroupType)null, name, owner)
        {
            // Same setup as the other constructor: roles first, then persistence, and only for the
            // exact type.
            InitializeByConstructor();
        }

        /// <summary>
        /// Creates a new port interface element for this one.
        /// A provided interface gets a sender, a required interface gets a receiver.
        /// </summary>
        /// <param name="owner">The InterfaceClass informs the port interface element about the port template direction.</param>
        /// <returns>The new port interface element.</returns>
        public override IPortInterfaceElement CreatePortInterfaceElement(InterfacePart owner)
        {
            // The cast selects the private overload; passing the wrong interface kind turns into
            // null rather than an InvalidCastException.
            return CreatePortInterfaceElement(owner as ModeSwitchInterfacePart);
        }

        private IPortInterfaceElement CreatePortInterfaceElement(ModeSwitchInterfacePart owner)
        {
            // A non-null InterfacePart that is not a ModeSwitchInterfacePart also arrives here as
            // null from the cast above, so it too raises ArgumentNullException.
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }
            // Only Provided and Required interfaces can carry a mode group port element; any other
            // mode falls through to the ArgumentException.
            switch (owner.InterfaceMode)
            {
                case InterfaceClass.Provided:
                    return new PortModeDeclarationGroupSender(this, owner);
                case InterfaceClass.Required:
                    return new PortModeDeclarationGroupReceiver(this, owner);
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// The toolbase interface for creating default names
        /// <see cref="ModeDeclarationGroupPart.DefaultName(torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace)"/>
        /// </summary>
        /// <param name="namespaceContext">The namespace in which to create a unique name</param>
        protected override string CreateDefaultName(Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }

        #endregion

        #region Initialization

        private void InitializeByConstructor()
        {
            // Only the exact type runs this setup; a subclass with its own constructor does it
            // itself after its own fields exist, so the work is not done twice or too early.
            if (GetType() == typeof(ModeDeclarationGroupPart))
            {
                InitializeSubsettedRolls();
            }
            // Making the entity persistent comes after the subsetted roles are set up, so it is
            // never persisted in a half-initialised state.
            if (GetType() == typeof(ModeDeclarationGroupPart))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// Initializes this entity after it was loaded by the OR mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // The base part of ORMapper loading must finish before the roles built on its loaded
            // properties are initialised.
            if (GetType() == typeof(ModeDeclarationGroupPart))
            {
                InitializeSubsettedRolls();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns a EntityImageDictionary for retrieving all icons of this type.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            { return base.EntityImages.AddRange(ModeDeclarationGroupInformation.AllIcons); }
        }

        /// <summary>
        /// Defines the default icon as key value pair.
        /// </summary>
        public override System.Collections.Generic.KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return ModeDeclarationGroupInformation.DefaultIcon; }
        }

        /// <summary>
        /// The default icon for this entity.
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get
            {
                return ModeDeclarationGroupInformation.DefaultIcon.Value;
            }
        }
        #endregion

        #region Compatibility

        /// <summary>
        /// Returns true if <paramref name="externInterfaceElement"/> is this element, or if it is a ModeDeclarationGroupPart
        /// whose entity type has the same id as the entity type of this element and whose name equals the name of this element.
        /// </summary>
        /// <param name="externInterfaceElement">The InterfaceElementPart to compare.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>Whether is or is not compatible.</returns>
        public override bool IsCompatibleInterfaceElement(InterfaceElementPart externInterfaceElement, params EntityMessageContainer[] messages)
        {
            // Reference identity short-circuits before the type test, so comparing an element with
            // itself never depends on its properties being readable.
            if (this == externInterfaceElement)
            {
                return true;
            }
            ModeDeclarationGroupPart compareInterfaceElement = externInterfaceElement as ModeDeclarationGroupPart;
            bool isCompatibleInterfaceElement = false;
            if (compareInterfaceElement != null)
            {
                // Every availability check runs before the value it guards is read, and && stops
                // at the first failure, so an unavailable entity type or id yields false instead
                // of an exception.
                isCompatibleInterfaceElement = CheckGetEntityType(messages) && externInterfaceElement.CheckGetEntityType(messages) &&
                                               EntityType.CheckGetId(messages) && externInterfaceElement.EntityType.CheckGetId(messages) &&
                                               EntityType.Id == compareInterfaceElement.EntityType.Id;
                // Name is compared only after the entity types matched, so messages about names
                // are added only for elements of the same type.
                isCompatibleInterfaceElement = isCompatibleInterfaceElement && CheckGetName(messages) && compareInterfaceElement.CheckGetName(messages) && Name == compareInterfaceElement.Name;
            }
            return isCompatibleInterfaceElement;
        }

        /// <summary>
        /// This function compares two mode declaration groups.<br/>
        /// It returns true if the elements are compatible interface elements (compare <see cref="IsCompatibleInterfaceElement"/>),
        /// have equal descriptions and either share the same entity type or have entity types whose default modes
        /// and mode declarations are compatible in order.
        /// </summary>
        /// <returns>True if and only if the elements are compatible.</returns>
        public bool IsCompatibleModeDeclarationGroupPartForRTEView(ModeDeclarationGroupPart compareElement)
        {
            // The same instance is compatible with itself without reading any property, so no
            // availability check can fail for it.
            if (this == compareElement)
            {
                return true;
            }
            // Name and entity-type id must match first; the description and mode checks below only
            // narrow that result.
            bool equals = IsCompatibleInterfaceElement(compareElement);
            equals = equals && CheckGetDescription() && compareElement.CheckGetDescription() && Description == compareElement.Description;
            equals = equals && CheckGetModeDeclarationGroupEntityType() && compareElement.CheckGetModeDeclarationGroupEntityType();
            // A group whose entity type is missing is never compatible with one that has it; two
            // missing types count as equal because the earlier inequality check fails when both
            // are null.
            if (equals && ModeDeclarationGroupEntityType != compareElement.ModeDeclarationGroupEntityType && (ModeDeclarationGroupEntityType == null || compareElement.ModeDeclarationGroupEntityType == null))
            {
                equals = false;
            }
            // Distinct entity types can still be compatible when their default modes match and
            // their mode declarations match pairwise in enumeration order.
            if (equals && ModeDeclarationGroupEntityType != compareElement.ModeDeclarationGroupEntityType && (ModeDeclarationGroupEntityType != null && compareElement.ModeDeclarationGroupEntityType != null))
            {
                if (ModeDeclarationGroupEntityType.CheckGetModeDeclarations() && compareElement.ModeDeclarationGroupEntityType.CheckGetModeDeclarations())
                {
                    // The default modes are compared before the lists, so a mismatch here ends the
                    // loop before its first step.
                    equals = equals && (ModeDeclarationGroupEntityType.ModeDeclarations.DefaultMode.IsCompatible(compareElement.ModeDeclarationGroupEntityType.ModeDeclarations.DefaultMode));                    
                    IEnumerator<ModeDeclaration> e = ModeDeclarationGroupEntityType.ModeDeclarations.GetEnumerator();
                    IEnumerator<ModeDeclaration> enumeratorModeDeclarations = compareElement.ModeDeclarationGroupEntityType.ModeDeclarations.GetEnumerator();
                    // The loop stops at the end of the shorter list; the groups are compatible only
                    // if both lists end at the same position.
                    bool hasNext = e.MoveNext();
                    bool compareHasNext = enumeratorModeDeclarations.MoveNext();
                    while (equals && hasNext && compareHasNext)
                    {
                        equals = equals && e.Current.IsCompatible(enumeratorModeDeclarations.Current);
                        hasNext = e.MoveNext();
                        compareHasNext = enumeratorModeDeclarations.MoveNext();
                    }
                    equals = equals && hasNext == compareHasNext;
                }
                else
                {
                    // If either entity type cannot expose its mode declarations, the groups are
                    // treated as incompatible rather than letting the later property access throw.
                    equals = false;
                } 
            }
            return equals;
        }
        #endregion

        #region Check Set/Get Methods Combined errorHandling

        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool retVal = base.InternalCheckSetName(value, errorHandling, messages);
            // A name must pass both the base rules and the C-identifier rule; &= still runs the
            // second check when the first fails, so both sets of messages are collected.
            retVal &= InternalCheckSetNameCIdentifier(value, errorHandling, messages);
            return retVal;
        }
        #endregion

        #region Standard Constructor

        /// <summary>
        /// This constructor is needed for the Wilson OR mapper; do not use it.
        /// </summary>
        /// <param name="init">The OR mapper initialization object.</param>
        public ModeDeclarationGroupPart(ORInitialize init)
            : base(init)
        {
        }
        #endregion

        #region copy constructor
        /// <summary>
        /// Constructs a shallow or deep copy of the ModeDeclarationGroupPart source.
        /// </summary>
        /// <param name="source">The <see cref="ModeDeclarationGroupPart"/> instance to be copied.</param>
        /// <param name="copyKind">The kind of the copy operation.</param>
        /// <param name="copyProtocol">The copy protocol in the case of a deep copy</param>
        protected ModeDeclarationGroupPart(ModeDeclarationGroupPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // The copy constructor accepts only the two known copy kinds; any other value fails
            // before the object is used.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    return;
                default:
                    string strMsg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(strMsg);
            }
        }
        #endregion

        #region "EntityType" methods

        /// <summary>
        /// Checks readable state of the property ModeDeclarationGroupEntityType on state of the entity and on type of collection for no error handling.
        /// </summary>
        /// <param name="messages"><see cref="EntityMessageContainer" /> in which messages can be stored.</param>
        /// <returns>Return true when the property can be read without any exception.</returns>
        public bool CheckGetModeDeclarationGroupEntityType(params EntityMessageContainer[] messages)
        {
            return CheckGetModeDeclarationGroupEntityType(ErrorHandlingEnum.NoErrorHandling, messages);
        }

        /// <summary>
        /// Checks readable state of the property ModeDeclarationGroupEntityType on state of the entity and on type of collection for error handling.
        /// </summary>
        /// <param name="errorHandling">Convert Exceptions into error provider strings</param>
        /// <param name="messages"><see cref="EntityMessageContainer" /> in which messages can be stored.</param>
        /// <returns>Return true when the property can be read without any exception.</returns>
        internal bool CheckGetModeDeclarationGroupEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Old messages for this property are cleared first so that the GUI shows only the
            // result of the current check.
            if (errorHandling == ErrorHandlingEnum.ProvideMessage)
            {
                PropertyErrorMessages.Remove(ModeDeclarationGroupEntityTypePropertyName);
            }
            // The base InterfaceElementEntityType must be readable before its narrower, subsetted
            // form can be checked.
            bool value = CheckGetInterfaceElementEntityType(errorHandling, messages);
            value = value && InternalCheckGetModeDeclarationGroupEntityType(errorHandling, messages);

            return value;
        }

        #endregion

        #region "LibraryReference" methods

        /// <summary>
        /// Checks readable state of the property ModeDeclarationGroupLibraryReference on state of the entity and on type of collection for no error handling.
        /// </summary>
        /// <param name="messages"><see cref="EntityMessageContainer" /> in which messages can be stored.</param>
        /// <returns>Return true when the property can be read without any exception.</returns>
        public bool CheckGetModeDeclarationGroupLibraryReference(params EntityMessageContainer[] messages)
        {
            return CheckGetModeDeclarationGroupLibraryReference(ErrorHandlingEnum.NoErrorHandling, messages);
        }

        /// <summary>
        /// Checks readable state of the property ModeDeclarationGroupLibraryReference on state of the entity and on type of collection for error handling.
        /// </summary>
        /// <param name="errorHandling">Convert Exceptions into error provider strings</param>
        /// <param name="messages"><see cref="EntityMessageContainer" /> in which messages can be stored.</param>
        /// <returns>Return true when the property can be read without any exception.</returns>
        internal bool CheckGetModeDeclarationGroupLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ProvideMessage)
            {
                PropertyErrorMessages.Remove(ModeDeclarationGroupLibraryReferencePropertyName);
            }
            bool value = CheckGetInterfaceElementLibraryReference(errorHandling, messages);

            return value;
        }

        #endregion

        #region "OwnerType" methods

        /// <summary>
        /// Checks readable state of the property ModeDeclarationGroupOwnerType on state of the entity and on type of collection for no error handling.
        /// </summary>
        /// <param name="messages"><see cref="EntityMessageContainer" /> in which messages can be stored.</param>
        /// <returns>Return true when the property can be read without any exception.</returns>
        public bool CheckGetModeDeclarationGroupOwnerType(params EntityMessageContainer[] messages)
        {
            return CheckGetModeDeclarationGroupOwnerType(ErrorHandlingEnum.NoErrorHandling, messages);
        }

        /// <summary>
        /// Checks readable state of the property ModeDeclarationGroupOwnerType on state of the entity and on type of collection for error handling.
        /// </summary>
        /// <param name="errorHandling">Convert Exceptions into error provider strings</param>
        /// <param name="messages"><see cref="EntityMessageContainer" /> in which messages can be stored.</param>
        /// <returns>Return true when the property can be read without any exception.</returns>
        internal bool CheckGetModeDeclarationGroupOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ProvideMessage)
            {
                PropertyErrorMessages.Remove(ModeDeclarationGroupOwnerTypePropertyName);
            }
            // The base owner type is checked first; the subsetted check then confirms it is a
            // ModeSwitchInterfaceType.
            bool value = CheckGetInterfaceElementOwnerType(errorHandling, messages);
            value = value && InternalCheckGetModeDeclarationGroupOwnerType(errorHandling, messages);

            return value;
        }

        #endregion

        #region "ModeDeclarations" methods

        /// <summary>
        /// Checks readable state of the property ModeDeclarations on state of the entity and on type of collection for no error handling.
        /// </summary>
        /// <param name="messages"><see cref="EntityMessageContainer" /> in which messages can be stored.</param>
        /// <returns>Return true when the property can be read without any exception.</returns>
        public virtual bool CheckGetModeDeclarations(params EntityMessageContainer[] messages)
        {
            return CheckGetModeDeclarations(ErrorHandlingEnum.NoErrorHandling, messages);
        }

        /// <summary>
        /// Checks readable state of the property ModeDeclarations on state of the entity and on type of collection for error handling.
        /// </summary>
        /// <param name="errorHandling">Convert Exceptions into error provider strings</param>
        /// <param name="messages"><see cref="EntityMessageContainer" /> in which messages can be stored.</param>
        /// <returns>Return true when the property can be read without any exception.</returns>
        internal virtual bool CheckGetModeDeclarations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ProvideMessage)
            {
                PropertyErrorMessages.Remove(ModeDeclarationsPropertyName);
            }
            // The entity type must be readable and non-null before its mode declarations can be
            // checked; otherwise the access below would fail.
            bool value = CheckModeDeclarations(errorHandling, messages);
            if (value)
            {
                // The && keeps this from being evaluated when CheckModeDeclarations failed, and it
                // is also guarded by the if above.
                value = value && ModeDeclarationGroupEntityType.CheckGetModeDeclarations(errorHandling, messages);
                if (!value && errorHandling == ErrorHandlingEnum.ProvideMessage)
                {
                    // The message from the entity type is copied into this element's own error
                    // list, so the GUI property shows why the list is unavailable.
                    PropertyErrorMessages.Append(ModeDeclarationsPropertyName, ((IDataErrorInfo)ModeDeclarationGroupEntityType)[ModeDeclarationsPropertyName]);
                }
            }
            value = value && InternalCheckGetModeDeclarations(errorHandling, messages);

            return value;
        }

        private bool CheckModeDeclarations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool value = CheckGetModeDeclarationGroupEntityType(errorHandling, messages);
            // A readable but null entity type still leaves the declarations unavailable, so it is
            // reported like any other unavailable property.
            if (value && ModeDeclarationGroupEntityType == null)
            {
                value = false;
                string s;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        {
                            // In throwing mode the caller gets an exception instead of false, so
                            // the message and container steps below are never reached.
                            throw new PropertyNotAvailableException("ModeDeclarations", "ModeDeclarationGroupEntityType");
                        }
                    case ErrorHandlingEnum.ProvideMessage:
                        {
                            s = String.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ModeDeclarations");
                            PropertyErrorMessages.Append(ModeDeclarationsPropertyName, s);
                            break;
                        }
                }

                // Only the first message container receives the message; further containers passed
                // in are ignored.
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ModeDeclarations", "ModeDeclarationGroupEntityType"));
                }
            }
            return value;
        }
        #endregion

        #region "Deep copy methods"

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The protocol lookup above returns the existing copy when this element was already
            // copied, so shared or cyclic references map to one copy instead of recursing.
            ModeDeclarationGroupPart retVal = new ModeDeclarationGroupPart(this, CopyKind.DeepCopy, copyProtocol);
            // The deep copy is set up the same way as an entity loaded by the OR mapper, so its
            // subsetted roles exist before it is returned.
            retVal.InitializeByORMapper();

            return retVal;
        }
        #endregion
        // User codes start here(2)

        #region "EntityType" methods

        private ModeDeclarationGroupType GetModeDeclarationGroupEntityType()
        {
            return (ModeDeclarationGroupType)(InterfaceElementEntityType);
        }

        internal bool InternalCheckGetModeDeclarationGroupEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // This confirms the base entity type is a ModeDeclarationGroupType, so the cast in
            // GetModeDeclarationGroupEntityType is valid when the check passed.
            return EntityBase.CheckGetSubsettedProperty<ModeDeclarationGroupType>(InterfaceElementEntityType, "InterfaceElementEntityType", "ModeDeclarationGroupEntityType", this, errorHandling, messages);
        }

        /// <summary>
        /// This property gets the EntityType.
        /// </summary>
        /// <returns>ModeDeclarationGroupType</returns>
        [Category("Debug")]
        public ModeDeclarationGroupType ModeDeclarationGroupEntityType
        {
            get
            {
                ModeDeclarationGroupType value;
                // With ThrowException the try method raises on any unavailable state, so the
                // getter never quietly returns null from a failed check.
                TryGetModeDeclarationGroupEntityType(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }

        /// <summary>
        /// Try to get the EntityType. 
        /// If not available for the current state and usage of this entity the out value will be null and the method returns false.
        /// </summary>
        /// <param name="value">The entity type to get.</param>
        /// <param name="errorHandling">The kind of error handling.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>True if available; false else.</returns>
        private bool TryGetModeDeclarationGroupEntityType(out ModeDeclarationGroupType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetModeDeclarationGroupEntityType(errorHandling, messages))
            {
                value = GetModeDeclarationGroupEntityType();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try to get the EntityType. 
        /// If not available for the current state and usage of this entity the out value will be null and the method returns false.
        /// </summary>
        /// <param name="value">The entity type to get.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>True if available; false else.</returns>
        public bool TryGetModeDeclarationGroupEntityType(out ModeDeclarationGroupType value, params EntityMessageContainer[] messages)
        {
            return TryGetModeDeclarationGroupEntityType(out value, ErrorHandlingEnum.NoErrorHandling, messages);
        }
        #endregion

        #region "LibraryReference" methods

        private ObjectReference GetModeDeclarationGroupLibraryReference()
        {
            return (ObjectReference)(InterfaceElementLibraryReference);
        }

        /// <summary>
        /// This property gets the LibraryReference.
        /// </summary>
        /// <returns>ObjectReference</returns>
        [Category("Debug")]
        public ObjectReference ModeDeclarationGroupLibraryReference
        {
            get
            {
                ObjectReference value;
                TryGetModeDeclarationGroupLibraryReference(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }

        /// <summary>
        /// This property gets the LibraryReference.Target.
        /// </summary>
        [Category("Debug")]
        public ModeDeclarationGroupType ModeDeclarationGroupLibraryReferenceTarget
        {
            get
            {
                ObjectReference objectReferenceValue;
                TryGetModeDeclarationGroupLibraryReference(out objectReferenceValue, ErrorHandlingEnum.ThrowException);
                // The target is cast with as, so a library reference whose target is of another
                // type yields null; a missing reference leads to a NullReferenceException here.
                return objectReferenceValue.Target as ModeDeclarationGroupType;
            }
        }

        /// <summary>
        /// Try to get the LibraryReference. 
        /// If not available for the current state and usage of this entity the out value will be null and the method returns false.
        /// </summary>
        /// <param name="value">The LibraryReference to get.</param>
        /// <param name="errorHandling">The kind of error handling.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>True if available; false else.</returns>
        private bool TryGetModeDeclarationGroupLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetModeDeclarationGroupLibraryReference(errorHandling, messages))
            {
                value = GetModeDeclarationGroupLibraryReference();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try to get the LibraryReference. 
        /// If not available for the current state and usage of this entity the out value will be null and the method returns false.
        /// </summary>
        /// <param name="value">The LibraryReference to get.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>True if available; false else.</returns>
        public bool TryGetModeDeclarationGroupLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetModeDeclarationGroupLibraryReference(out value, ErrorHandlingEnum.NoErrorHandling, messages);
        }
        #endregion

        #region "OwnerType" methods

        private ModeSwitchInterfaceType GetModeDeclarationGroupOwnerType()
        {
            return (ModeSwitchInterfaceType)(InterfaceElementOwnerType);
        }

        internal bool InternalCheckGetModeDeclarationGroupOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return EntityBase.CheckGetSubsettedProperty<ModeSwitchInterfaceType>(InterfaceElementOwnerType, "InterfaceElementOwnerType", "ModeDeclarationGroupOwnerType", this, errorHandling, messages);
        }

        /// <summary>
        /// This property gets the OwnerType.
        /// </summary>
        /// <returns>ModeSwitchInterfaceType</returns>
        [Category("Debug")]
        public ModeSwitchInterfaceType ModeDeclarationGroupOwnerType
        {
            get
            {
                ModeSwitchInterfaceType value;
                TryGetModeDeclarationGroupOwnerType(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }

        /// <summary>
        /// Try to get the OwnerType. 
        /// If not available for the current state and usage of this entity the out value will be null and the method returns false.
        /// </summary>
        /// <param name="value">The OwnerType to get.</param>
        /// <param name="errorHandling">The kind of error handling.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>True if available; false else.</returns>
        private bool TryGetModeDeclarationGroupOwnerType(out ModeSwitchInterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetModeDeclarationGroupOwnerType(errorHandling, messages))
            {
                value = GetModeDeclarationGroupOwnerType();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try to get the OwnerType. 
        /// If not available for the current state and usage of this entity the out value will be null and the method returns false.
        /// </summary>
        /// <param name="value">The OwnerType to get.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>True if available; false else.</returns>
        public bool TryGetModeDeclarationGroupOwnerType(out ModeSwitchInterfaceType value, params EntityMessageContainer[] messages)
        {
            return TryGetModeDeclarationGroupOwnerType(out value, ErrorHandlingEnum.NoErrorHandling, messages);
        }
        #endregion

        #region "ModeDeclarations" methods

        private ModeDeclarationGroupType.ModeDeclarationList GetModeDeclarations()
        {
            return (ModeDeclarationGroupType.ModeDeclarationList)(ModeDeclarationGroupEntityType.ModeDeclarations);
        }

        internal virtual bool InternalCheckGetModeDeclarations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// This property gets the collection of mode declarations.
        /// </summary>
        /// <returns>ModeDeclarationGroupType.ModeDeclarationList</returns>
        [Category("Debug")]
        public virtual ModeDeclarationGroupType.ModeDeclarationList ModeDeclarations
        {
            get
            {
                ModeDeclarationGroupType.ModeDeclarationList value;
                TryGetModeDeclarations(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }

        /// <summary>
        /// This property gets the collection of mode declarations without creating exceptions.
        /// </summary>
        /// <returns>ModeDeclarationGroupType.ModeDeclarationList</returns>
        [Category("Content")]
        public virtual ModeDeclarationGroupType.ModeDeclarationList ModeDeclarationsGui
        {
            get
            {
                ModeDeclarationGroupType.ModeDeclarationList value;
                // ProvideMessage records any failure in the property error messages and returns
                // null, so the GUI can bind to it without exceptions.
                TryGetModeDeclarations(out value, ErrorHandlingEnum.ProvideMessage);
                return value;
            }
        }

        /// <summary>
        /// Try to get the collection of mode declarations. 
        /// If not available for the current state and usage of this entity the out value will be null and the method returns false.
        /// </summary>
        /// <param name="value">The collection to get.</param>
        /// <param name="errorHandling">The kind of error handling.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>True if available; false else.</returns>
        private bool TryGetModeDeclarations(out ModeDeclarationGroupType.ModeDeclarationList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetModeDeclarations(errorHandling, messages))
            {
                value = GetModeDeclarations();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Try to get the collection of mode declarations. 
        /// If not available for the current state and usage of this entity the out value will be null and the method returns false.
        /// </summary>
        /// <param name="value">The collection to get.</param>
        /// <param name="messages">An optional parameter for adding error or warning messages.
        /// If you do need message, please take a look at <see cref="EntityMessageContainer.AddMessage(BaseMessage)"/> and check the property <see cref="EntityMessageContainer.Messages"/>.</param>
        /// <returns>True if available; false else.</returns>
        public virtual bool TryGetModeDeclarations(out ModeDeclarationGroupType.ModeDeclarationList value, params EntityMessageContainer[] messages)
        {
            return TryGetModeDeclarations(out value, ErrorHandlingEnum.NoErrorHandling, messages);
        }
        #endregion

        #region "Shallow copy methods"

        /// <summary>
        /// The <b>ShallowCopy</b> Method
        /// - overrides <see cref="EntityBase.ShallowCopy" />
        /// Makes a shallow copy from this object.
        /// </summary>
        /// <returns>Returns a shallow copy from this element.</returns>
        public override object ShallowCopy()
        {
            ModeDeclarationGroupPart retVal = new ModeDeclarationGroupPart(this, CopyKind.ShallowCopy, null);
            // A shallow copy takes its state from the source through InitializeShallowCopy rather
            // than from the copy constructor, which only checks the copy kind.
            retVal.InitializeShallowCopy(this);

            return retVal;
        }
        #endregion

        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                List<EntityBase.PropertyEventWrapperItem> retVal = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                // The entity type is added as an event source only when it can be read, so changes
                // of its ModeDeclarations are reported as changes of this element's
                // ModeDeclarations.
                if (CheckGetModeDeclarationGroupEntityType())
                {
                    retVal.Add(new PropertyEventWrapperItem(ModeDeclarationGroupEntityType, "ModeDeclarations", "ModeDeclarations"));
                }
                return retVal;
            }
        }

        // User codes end here(2)
    }
}
