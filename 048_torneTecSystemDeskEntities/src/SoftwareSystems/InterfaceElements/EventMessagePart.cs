/*
 * An event-message element of a sender-receiver interface, built on the data interface element
 * base. Its entity type, library reference and owner are the base's DataEntityType,
 * DataLibraryReference and DataOwnerType under event-message names. Constructors make a default
 * C-identifier name from the owning interface type and, when no library reference is given, a new
 * EventMessageType with that name. Reads pass from the Debug properties through TryGet methods to
 * CheckGet methods: the base data check runs first, then a subsetted-type check, and only then is
 * the value fetched. Copies and initialisation steps run only for the exact runtime type
 * EventMessagePart.
 */
using System;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    #region EventMessageInformation
    /// <summary>
    /// Icon data shared by EventMessagePart and EventMessageType; AllIcons holds just DefaultIcon,
    /// so both classes add the same single image.
    /// </summary>
    [global::System.Serializable]
    internal static class EventMessageInformation
    {
        /// <summary>
        /// Pairs a string key with the image resource; as a static readonly field it is built once,
        /// when the class is first used.
        /// </summary>
        public static readonly global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image> DefaultIcon = new global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image>("Entities.SoftwareSystems.EventMessageIcon", SoftwareSystemsResources.EventMessageIcon);
        public static readonly global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image>[] AllIcons = new global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image>[] { DefaultIcon };
    }
    #endregion
    #region EventMessagePart
    /// <summary>
    /// Each attribute pairs an event-message property name with the base data property that the
    /// getters below read from: LibraryReference with DataLibraryReference, OwnerType with
    /// DataOwnerType, EntityType with DataEntityType.
    /// </summary>
    [global::System.Serializable]
    [NotificationDelegation("EventMessageLibraryReference", "DataLibraryReference")]
    [NotificationDelegation("EventMessageOwnerType", "DataOwnerType")]
    [NotificationDelegation("EventMessageEntityType", "DataEntityType")]
    public class EventMessagePart : DataInterfaceElementPart, IEventMessagePart
    {
        #region Constants and Fields
        /// <summary>
        /// Name of the property EventMessageEntityTypeGui.
        /// </summary>
        private const string EventMessageEntityTypePropertyName = "EventMessageEntityTypeGui";
        
        /// <summary>
        /// Name of the property EventMessageLibraryReferenceGui.
        /// </summary>
        private const string EventMessageLibraryReferencePropertyName = "EventMessageLibraryReferenceGui";
        
        /// <summary>
        /// Name of the property EventMessageOwnerTypeGui.
        /// </summary>
        private const string EventMessageOwnerTypePropertyName = "EventMessageOwnerTypeGui";
        #endregion
        #region Interface 'EntityBase'
        #region Properties
        /// <summary>
        /// Returns the same image as EventMessageType.DefaultEntityIcon, since both read
        /// EventMessageInformation.DefaultIcon.
        /// </summary>
        public static global::System.Drawing.Image DefaultEntityIcon
        {
            get
            {
                return EventMessageInformation.DefaultIcon.Value;
            }
        }
        #endregion
        #endregion

        #region Interface 'INamedEntity'
        #region Non-static methods
        /// <summary>
        /// Builds the default name from the owning interface type, then a new EventMessageType with
        /// that name.
        /// </summary>
        private static EventMessageType DefaultType(SenderReceiverInterfaceType owner)
        {
            return DefaultType(DefaultName(owner));
        }
        /// <summary>
        /// The null owner leaves the new type outside any library folder.
        /// </summary>
        private static EventMessageType DefaultType(string name)
        {
            return new EventMessageType(name, null);
        }
        /// <summary>
        /// Passes a null proposal, so the default name is formed from the event message prefix
        /// alone.
        /// </summary>
        private static string DefaultName(Namespace owner)
        {
            return DefaultName(owner, null);
        }
        /// <summary>
        /// Delegates to Namespace.CreateNewDefaultNameCIdentifier with the event message prefix
        /// resource and the optional proposal. Passing a SenderReceiverInterfaceType here compiles
        /// only because that type is a Namespace.
        /// </summary>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.EventMessagePrefix, proposalName);
        }
        #region Constructors
        /// <summary>
        /// Owner-only form: the name comes from DefaultName(owner), and the next constructor in the
        /// chain then makes a matching entity type.
        /// </summary>
        internal EventMessagePart(SenderReceiverInterfaceType owner)
            : this(DefaultName(owner), owner)
        { }
        /// <summary>
        /// The part gets its own new EventMessageType with the same name as the part, and a null
        /// library reference. The part's type is then local rather than taken from a library.
        /// </summary>
        internal EventMessagePart(string name, SenderReceiverInterfaceType owner)
            : this(DefaultType(name), null, name, owner)
        { }
        /// <summary>
        /// Library form: the entity type is null and the name is proposed from
        /// libraryReference.Name. libraryReference must be non-null, because Name is read before
        /// the base constructor runs.
        /// </summary>
        internal EventMessagePart(EventMessageType libraryReference, SenderReceiverInterfaceType owner)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), owner)
        { }
        /// <summary>
        /// Every other constructor ends here. The base stores the four values first, so
        /// InitializeByConstructor runs against fully stored state.
        /// </summary>
        internal EventMessagePart(EventMessageType entityType, EventMessageType libraryReference, string name, SenderReceiverInterfaceType owner)
            : base(entityType, libraryReference, name, owner)
        {
            InitializeByConstructor();
        }
        #endregion
        /// <summary>
        /// Makes the sender-side port element for this message in the given interface part; the
        /// receiver factory below does the same for the receiving side.
        /// </summary>
        protected override IPortInterfaceElement CreatePortInterfaceElementSender(Interface.SenderReceiverInterfacePart owner)
        {
            return new PortEventMessageSender(this, owner);
        }
        protected override IPortInterfaceElement CreatePortInterfaceElementReceiver(Interface.SenderReceiverInterfacePart owner)
        {
            return new PortEventMessageReceiver(this, owner);
        }
        /// <summary>
        /// Used when a name must be made in a namespace context; no proposal is passed, so only the
        /// prefix shapes the name.
        /// </summary>
        protected override string CreateDefaultName(Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }
        #endregion
        #endregion
        #region Interface 'IContainsIcons'
        #region Properties
        /// <summary>
        /// Returns the base image dictionary extended with AllIcons, so the event message icon is
        /// added to the images the base supplies.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                return base.EntityImages.AddRange(EventMessageInformation.AllIcons);
            }
        }
        #endregion
        #region Non-static methods
        public override global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image> DefaultImageInformation
        {
            get
            {
                return EventMessageInformation.DefaultIcon;
            }
        }
        #endregion
        #endregion
        #region Interface '_EntityPartExternalPropertySetter'
        #region Non-static methods
        /// <summary>
        /// Base name rules run first. Because of the short-circuiting &amp;&amp;, the C-identifier
        /// check runs only when they pass, so a name the base rejects yields no identifier
        /// messages. A name the base accepts still fails here if it is not a valid C identifier.
        /// </summary>
        internal override global::System.Boolean InternalCheckSetName(global::System.String value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool isSucceeded = base.InternalCheckSetName(value, errorHandling, messages);
            isSucceeded = isSucceeded && InternalCheckSetNameCIdentifier(value, errorHandling, messages);
            return isSucceeded;
        }
        #endregion
        #endregion
        #region ORIntit
        /// <summary>
        /// Does not call InitializeByConstructor, so MakePersistent is not run here; subsetted
        /// rolls are set up later in InitializeByORMapper.
        /// </summary>
        public EventMessagePart(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base(init)
        { }
        #endregion
        #region CopyFunctions
        /// <summary>
        /// The base constructor has already copied the source before the switch runs. Any copy kind
        /// other than deep or shallow then throws ArgumentException, with the enum value in the
        /// message.
        /// </summary>
        protected EventMessagePart(EventMessagePart source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
        #endregion
    #region Interface '_EventMessagePartExternalMethods'
    #region Non-static methods
    /// <summary>
    /// Public check with Verify error handling.
    /// </summary>
    public bool CheckGetEventMessageEntityType(params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return CheckGetEventMessageEntityType(ErrorHandlingEnum.Verify, messages);
    }

    /// <summary>
    /// With Force, stored error messages under the Gui property name are cleared before rechecking,
    /// so stale messages do not remain. The subsetted-type check runs only if the base
    /// DataEntityType check passed.
    /// </summary>
    internal bool CheckGetEventMessageEntityType(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Force)
        {
            PropertyErrorMessages.Remove(EventMessageEntityTypePropertyName);
        }
        bool isSucceeded = CheckGetDataEntityType(errorHandling, messages);
        isSucceeded = isSucceeded && InternalCheckGetEventMessageEntityType(errorHandling, messages);
        return isSucceeded;
    }

    public bool CheckGetEventMessageLibraryReference(params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return CheckGetEventMessageLibraryReference(ErrorHandlingEnum.Verify, messages);
    }

    /// <summary>
    /// Unlike the entity type and owner checks, this adds no subsetted-type check. The value is an
    /// ObjectReference and is not narrowed to EventMessageType at this point.
    /// </summary>
    internal bool CheckGetEventMessageLibraryReference(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Force)
        {
            PropertyErrorMessages.Remove(EventMessageLibraryReferencePropertyName);
        }
        bool isSucceeded = CheckGetDataLibraryReference(errorHandling, messages);
        return isSucceeded;
    }

    public bool CheckGetEventMessageOwnerType(params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return CheckGetEventMessageOwnerType(ErrorHandlingEnum.Verify, messages);
    }

    /// <summary>
    /// Force clears the owner's stored messages first. The owner must pass the base DataOwnerType
    /// check and then be a SenderReceiverInterfaceType.
    /// </summary>
    internal bool CheckGetEventMessageOwnerType(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.Force)
        {
            PropertyErrorMessages.Remove(EventMessageOwnerTypePropertyName);
        }
        bool isSucceeded = CheckGetDataOwnerType(errorHandling, messages);
        isSucceeded = isSucceeded && InternalCheckGetEventMessageOwnerType(errorHandling, messages);
        return isSucceeded;
    }
    #endregion
    #endregion

    #region Interface '_EventMessagePartDeepCopy'
    #region Non-static methods
    /// <summary>
    /// If the copy protocol already holds a copy of this part, that copy is returned, so a part
    /// reached twice in one deep copy is copied only once. Otherwise the copy constructor runs,
    /// then InitializeByORMapper sets up the copy.
    /// </summary>
    internal override global::System.Object DeepCopy(ICopyProtocol copyProtocol)
    {
        if (copyProtocol.Contains(this)) return copyProtocol[this];
        EventMessagePart eventMessagePart = new EventMessagePart(this, CopyKind.DeepCopy, copyProtocol);
        eventMessagePart.InitializeByORMapper();
        return eventMessagePart;
    }
    #endregion
    #endregion

    #region Interface '_CustomAttributeAccess'
    #region Properties
    /// <summary>
    /// Reads with Assert handling and an empty message array. If the check fails, TryGet sets the
    /// value to null, and that is what is returned.
    /// </summary>
    [System.ComponentModel.Category("Debug")]    
    public EventMessageType EventMessageEntityType
    {
        get
        {
            EventMessageType value;

            TryGetEventMessageEntityType(out value, ErrorHandlingEnum.Assert, new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
            return value;
        }
    }
    /// <summary>
    /// Returns the raw ObjectReference, or null if the reference check fails.
    /// </summary>
    [System.ComponentModel.Category("Debug")]    
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference EventMessageLibraryReference
    {
        get
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value;

            TryGetEventMessageLibraryReference(out value, ErrorHandlingEnum.Assert, new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
            return value;
        }
    }
    /// <summary>
    /// Dereferences the reference returned by the check without a null test, so it relies on the
    /// check passing. The as cast gives null when the target is not an EventMessageType.
    /// </summary>
    [System.ComponentModel.Category("Debug")]    
    public EventMessageType EventMessageLibraryReferenceTarget
    {
        get
        {
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference libraryObjectReference;

            TryGetEventMessageLibraryReference(out libraryObjectReference, ErrorHandlingEnum.Assert, new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
            return (libraryObjectReference.Target as EventMessageType);
        }
    }
    /// <summary>
    /// Gives the owning interface type, or null if the owner check fails.
    /// </summary>
    [System.ComponentModel.Category("Debug")]    
    public SenderReceiverInterfaceType EventMessageOwnerType
    {
        get
        {
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType value;

            TryGetEventMessageOwnerType(out value, ErrorHandlingEnum.Assert, new global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[0]);
            return value;
        }
    }
    #endregion
    #region Non-static methods
   /// <summary>
   /// A direct cast, so any other entity type throws InvalidCastException; TryGet runs the
   /// subsetted-type check before calling this.
   /// </summary>
   private  EventMessageType GetEventMessageEntityType()
    {
        return (EventMessageType)DataEntityType;
    }
   /// <summary>
   /// Returns the base reference unchanged; the event-message name is only an alias.
   /// </summary>
   private  global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetEventMessageLibraryReference()
    {
        return DataLibraryReference;
    }
   private  SenderReceiverInterfaceType GetEventMessageOwnerType()
    {
        return DataOwnerType;
    }
    #endregion
    #endregion

    #region Interface '_ORInit'
    #region Non-static methods
    /// <summary>
    /// The exact type comparison skips both steps for subclass instances. Subsetted rolls are set
    /// up before MakePersistent.
    /// </summary>
    private void InitializeByConstructor()
    {
        if (GetType() == typeof(EventMessagePart)) InitializeSubsettedRolls();
        if (GetType() == typeof(EventMessagePart)) MakePersistent();
    }
    #endregion
    #endregion

        #region Interface '_InitializeByReading'
        #region Non-static methods
        /// <summary>
        /// Base loading runs first, then subsetted rolls for the exact type only, matching the
        /// constructor path but without MakePersistent.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (GetType() == typeof(EventMessagePart)) InitializeSubsettedRolls();
        }
        #endregion
        #endregion
        #region Interface '_EntityPartInternalCheckGetNonIdentifyingProperties' (subsetted)
        #region Non-static methods
        /// <summary>
        /// Checks that the base DataEntityType is an EventMessageType. Both property names are
        /// passed, so messages can name the general and the narrowed property.
        /// </summary>
        internal bool InternalCheckGetEventMessageEntityType(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return CheckGetSubsettedProperty<EventMessageType>(DataEntityType, "DataEntityType", "EventMessageEntityType", this, errorHandling, messages);
        }
        #endregion
        #endregion
        #region Interface '_EntityPartInternalCheckGetNonIdentifyingRolls' (subsetted)
        #region Non-static methods
        /// <summary>
        /// Checks in the same way that DataOwnerType is a SenderReceiverInterfaceType.
        /// </summary>
        internal bool InternalCheckGetEventMessageOwnerType(global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return CheckGetSubsettedProperty<SenderReceiverInterfaceType>(DataOwnerType, "DataOwnerType", "EventMessageOwnerType", this, errorHandling, messages);
        }
        #endregion
        #endregion
        #region Interface '_EntityPartShallowCopy'
        #region Non-static methods
        /// <summary>
        /// Passes a null copy protocol, since a shallow copy does not track already copied objects.
        /// InitializeShallowCopy then receives the source so the copy can set up its state from it.
        /// </summary>
        public override object ShallowCopy()
        {
            EventMessagePart copy = new EventMessagePart(this, CopyKind.ShallowCopy, null);
            copy.InitializeShallowCopy(this);
            return copy;
        }
        #endregion
        #endregion
        #region Interface '_EventMessagePartInternalTryGetNonIdentifying*' (RefPropGetter)
        /// <summary>
        /// Tries to get the property <see cref="EventMessageEntityType"/>.
        /// </summary>
        /// <param name="value">Receives the property value.</param>
        /// <param name="errorHandling">Enumerator allowing to force the operation.</param>
        /// <param name="messages">Containers for messages about failed validity checks.</param>
        /// <returns>True if execution has been successful, false otherwise.</returns>
        private bool TryGetEventMessageEntityType(out EventMessageType value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // The out value is assigned on both paths: the fetched value after a passed check,
            // null otherwise.
            bool isSucceeded = true;
            if (CheckGetEventMessageEntityType(errorHandling, messages))
            {
                value = GetEventMessageEntityType();
            }
            else
            {
                isSucceeded = false;
                value = null;
            }
            return isSucceeded;
        }
        /// <summary>
        /// Tries to get the property <see cref="EventMessageEntityType"/>.
        /// </summary>
        /// <param name="value">Receives the property value.</param>
        /// <param name="messages">Containers for messages about failed validity checks.</param>
        /// <returns>True if execution has been successful, false otherwise.</returns>
        public bool TryGetEventMessageEntityType(out EventMessageType value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Public entry that fixes Verify handling; callers cannot choose Force or Assert.
            return TryGetEventMessageEntityType(out value, ErrorHandlingEnum.Verify, messages);
        }
        /// <summary>
        /// Tries to get the property <see cref="EventMessageLibraryReference"/>.
        /// </summary>
        /// <param name="value">Receives the property value.</param>
        /// <param name="errorHandling">Enumerator allowing to force the operation.</param>
        /// <param name="messages">Containers for messages about failed validity checks.</param>
        /// <returns>True if execution has been successful, false otherwise.</returns>
        private bool TryGetEventMessageLibraryReference(out global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool isSucceeded = true;
            if (CheckGetEventMessageLibraryReference(errorHandling, messages))
            {
                value = GetEventMessageLibraryReference();
            }
            else
            {
                isSucceeded = false;
                value = null;
            }
            return isSucceeded;
        }
        /// <summary>
        /// Tries to get the property <see cref="EventMessageLibraryReference"/>.
        /// </summary>
        /// <param name="value">Receives the property value.</param>
        /// <param name="messages">Containers for messages about failed validity checks.</param>
        /// <returns>True if execution has been successful, false otherwise.</returns>
        public bool TryGetEventMessageLibraryReference(out global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Public Verify-mode access to the library reference.
            return TryGetEventMessageLibraryReference(out value, ErrorHandlingEnum.Verify, messages);
        }
        /// <summary>
        /// Tries to get the property <see cref="EventMessageOwnerType"/>.
        /// </summary>
        /// <param name="value">Receives the property value.</param>
        /// <param name="errorHandling">Enumerator allowing to force the operation.</param>
        /// <param name="messages">Containers for messages about failed validity checks.</param>
        /// <returns>True if execution has been successful, false otherwise.</returns>
        private bool TryGetEventMessageOwnerType(out SenderReceiverInterfaceType value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool isSucceeded = true;
            if (CheckGetEventMessageOwnerType(errorHandling, messages))
            {
                value = GetEventMessageOwnerType();
            }
            else
            {
                isSucceeded = false;
                value = null;
            }
            return isSucceeded;
        }
        /// <summary>
        /// Tries to get the property <see cref="EventMessageOwnerType"/>.
        /// </summary>
        /// <param name="value">Receives the property value.</param>
        /// <param name="messages">Containers for messages about failed validity checks.</param>
        /// <returns>True if execution has been successful, false otherwise.</returns>
        public bool TryGetEventMessageOwnerType(out SenderReceiverInterfaceType value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // Public Verify-mode access to the owner.
            return TryGetEventMessageOwnerType(out value, ErrorHandlingEnum.Verify, messages);
        }
        #endregion
    }
    #endregion
}
