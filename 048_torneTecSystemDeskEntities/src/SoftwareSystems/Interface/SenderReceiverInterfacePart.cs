using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using System.Drawing;

using torneTec.Common.MessageHandler;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
	/// <summary>
    /// The Sender-Receiver interface class is used to define a sender-receiver
    /// port
	/// </summary>
	[Serializable]
    [NotificationDelegation("SenderReceiverLibraryReference", "InterfaceLibraryReference")]
    [NotificationDelegation("SenderReceiverEntityType", "InterfaceEntityType")]
	public partial class SenderReceiverInterfacePart
        : InterfacePart, ISenderReceiverInterfacePart
	{
        #region Constants

        /// <summary>
        /// Keys for the per-property error texts in PropertyErrorMessages; each key is the name of
        /// the Gui property that shows the text. The content Check methods remove the text under
        /// these keys before checking and append a new text when the check fails.
        /// </summary>
        private const string DataElementsPropertyName = "DataElementsGui";
        private const string DataInterfaceElementsPropertyName = "DataInterfaceElementsGui";
        private const string EventMessagesPropertyName = "EventMessagesGui";

        /// <summary>
        /// Keys for the port-side lists. The CheckGetPort methods only remove texts under these
        /// keys before delegating; nothing in this class appends under them.
        /// </summary>
        private const string PortDataElementsPropertyName = "PortDataElementsGui";
        private const string PortDataInterfaceElementsPropertyName = "PortDataInterfaceElementsGui";
        private const string PortEventMessagesPropertyName = "PortEventMessagesGui";

        /// <summary>
        /// Keys cleared at the start of the entity-type and library-reference checks, so an error
        /// text that no longer applies does not stay visible.
        /// </summary>
        private const string SenderReceiverEntityTypePropertyName = "SenderReceiverEntityTypeGui";
        private const string SenderReceiverLibraryReferencePropertyName = "SenderReceiverLibraryReferenceGui";

        #endregion




        #region Static Members

        /// <summary>
        /// Each static icon is the Value half of a name/image pair held by
        /// SenderReceiverInterfaceInformation. DefaultImageInformation returns the whole pair
        /// instead.
        /// </summary>
        public static Image DefaultEntityIcon { get { return SenderReceiverInterfaceInformation.DefaultIcon.Value; } }
        public static Image DefaultProvidedEntityIcon { get { return SenderReceiverInterfaceInformation.ProvidedDefaultIcon.Value; } }
        public static Image DefaultRequiredEntityIcon { get { return SenderReceiverInterfaceInformation.RequiredDefaultIcon.Value; } }

        /// <summary>
        /// Adds nothing to the base update; it only forwards the source entity.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Builds a fresh interface type whose name is the owner-derived default name. The
        /// one-argument constructor reaches it through its call to the name-based constructor.
        /// </summary>
        static SenderReceiverInterfaceType DefaultType(PortType owner)
        {
            return DefaultType(DefaultName(owner));
        }



        /// <summary>
        /// The new type gets the given name and null as its second argument. The constructor chain
        /// passes this type as the part's own entity type, not as a library reference.
        /// </summary>
        static SenderReceiverInterfaceType DefaultType(string name)
        {
            return new SenderReceiverInterfaceType(name, null);
        }
        #endregion

        #region Members

        /// <summary>
        /// Port-side lists for this part. Initialize creates them on the constructor and ORM paths;
        /// the copy constructor replaces them with copies of the source's lists.
        /// InitializeSubsettedRolls registers the data-element and event-message lists into the
        /// union list portDataInterfaceElements.
        /// </summary>
        PortDataElementList portDataElements;
        UnionNamedEntityList<PortDataInterfaceElement> portDataInterfaceElements;
        PortEventMessageList portEventMessages;

        #endregion

        #region Constructors + ShallowInit

        // ReSharper disable UnusedMember.Local
        internal SenderReceiverInterfacePart(PortType owner, InterfaceClass interfaceMode)
            : this(DefaultName(owner), owner, interfaceMode)
        { }

        /// <summary>
        /// Creates the part with its own fresh type named after the part, and with no library
        /// reference.
        /// </summary>
        internal SenderReceiverInterfacePart(string name, PortType owner, InterfaceClass interfaceMode)
            : this(DefaultType(name), null, name, owner, interfaceMode)
        { }

        /// <summary>
        /// Uses a library reference instead of an own type: the entity type is null and the name
        /// comes from the owner and the reference's Name. libraryReference is dereferenced here, so
        /// a null argument fails before the base constructor runs.
        /// </summary>
        internal SenderReceiverInterfacePart(SenderReceiverInterfaceType libraryReference, PortType owner, InterfaceClass interfaceMode)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), owner, interfaceMode)
        { }

        /// <summary>
        /// Every internal constructor ends here. The order matters: the lists must exist before
        /// they can be filled. SenderReceiverEntityType is read in DoAssert mode, so the shown
        /// checks throw PropertyNotAvailableException when no type is available at this point.
        /// </summary>
        private SenderReceiverInterfacePart(SenderReceiverInterfaceType entityType,
                                           SenderReceiverInterfaceType libraryReference,
                                           string name,
                                           PortType owner,
                                           InterfaceClass interfaceMode)
            : base(entityType, libraryReference, name, owner, interfaceMode)
        {
            // Creates the port lists, hooks them to the type's lists, registers the union lists
            // and, for this exact class, makes the object persistent.
            InitializeByConstructor();

            // Fills each port list from the matching list of the interface type. This gives a new
            // part port-side entries for the content its type already has.
            portDataElements.UpdateReflectedCollection(SenderReceiverEntityType.DataElements);
            portEventMessages.UpdateReflectedCollection(SenderReceiverEntityType.EventMessages);
        }
        // ReSharper restore UnusedMember.Local



        private void Initialize()
        {
            // Lists start empty and owned by this part; the union list has no owner. The ORM
            // constructor calls this too. The copy constructor does not, because it assigns copied
            // lists instead.
            portDataElements = new SenderReceiverInterfacePart.PortDataElementList(this);
            portEventMessages = new SenderReceiverInterfacePart.PortEventMessageList(this);
            portDataInterfaceElements = new UnionNamedEntityList<PortDataInterfaceElement>();
        }


        /// <summary>
        /// The hooks are set only when the data-element check passes in None mode. That check
        /// requires a sender-receiver type that can provide its DataElements; without one the lists
        /// stay unhooked and no exception is thrown.
        /// </summary>
        private void InternalInitialize()
        {
            if (CheckGetDataElements())
            {
                // From here on, changes to the type's lists are passed to the port lists through
                // these handlers.
                portDataElements.SetListChangedEventHandler(DataElements);
                PortEventMessages.SetListChangedEventHandler(EventMessages);
            }
        }


        /// <summary>
        /// The base reaction runs first so that the new type is in place. Each port list is then
        /// rebuilt from the new type's list. Each rebuild happens only if its check passes and the
        /// list already exists, so a missing type or an uncreated list is skipped without error.
        /// </summary>
        protected override void EntityTypeChanged()
        {
            base.EntityTypeChanged();

            if (CheckGetDataElements()&& portDataElements != null)
            {
                portDataElements.UpdateReflectedCollectionAfterTypeChange(DataElements);
            }
            if (CheckGetEventMessages()&&portEventMessages !=null)
            {
                portEventMessages.UpdateReflectedCollectionAfterTypeChange(EventMessages);
            }
        }


        /// <summary>
        /// Sorts a changed port element by its runtime type. Data sender and receiver elements go
        /// to the data-element list, event-message sender and receiver elements go to the
        /// event-message list, and any other type throws InvalidCastException. The properties used
        /// here run their check chains in DoAssert mode.
        /// </summary>
        protected override void AddChangedPortInterfaceElement(IPortInterfaceElement portElement)
        {
            // A null element is rejected by the assertion before any type test.
            DoAssert.IfArgumentNull(portElement, "portElement");

            if (portElement is PortDataElementSender ||
                portElement is PortDataElementReceiver)
            {
                PortDataElements.AddPortInterfaceElement(portElement);
            }
            else if (portElement is PortEventMessageSender ||
                     portElement is PortEventMessageReceiver)
            {
                PortEventMessages.AddPortInterfaceElement(portElement);
            }
            else
            {
                throw new InvalidCastException("port element has the wrong type.");
            }
        }


        /// <summary>
        /// Empties both port lists; the union list field is not cleared directly.
        /// </summary>
        protected override void ClearPortElementLists()
        {
            portDataElements.Clear();
            portEventMessages.Clear();
        }

        #endregion

    
        /// <summary>
        /// stores information about all images that can be used and handled by this entity type
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Adds every sender-receiver icon to the base dictionary, so images for both modes
                // can be looked up by name.
                return base.EntityImages.AddRange(SenderReceiverInterfaceInformation.AllIcons);
            }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Provided mode gets the provided icon; every other mode gets the required icon.
                if(InterfaceMode == InterfaceClass.Provided)
                {
                    return SenderReceiverInterfaceInformation.ProvidedDefaultIcon;
                }
                else
                {
                    return SenderReceiverInterfaceInformation.RequiredDefaultIcon;
                }
            }
        }

        /// <summary>
        /// Returns true only if both sides are sender-receiver interfaces with available content,
        /// have equal element counts when their modes are equal, and every element of one side
        /// matches a same-named, compatible element on the other. Each failure adds a warning to
        /// messages[0] when a container is given; any further containers are ignored. Even after
        /// one failure the checks go on, so the caller sees several reasons at once.
        /// </summary>
        public override bool IsCompatibleInterface(InterfacePart externInterface, params EntityMessageContainer[] messages)
        {
            SenderReceiverInterfacePart externSrInterface = externInterface as SenderReceiverInterfacePart;             
            // A null externInterface or any non-sender-receiver interface ends the check here with
            // a single warning.
            if (externSrInterface == null)
            {
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(
                        string.Format(SoftwareSystemsResources.NoSenderReceiverInterfaceTypeErrorProviderString, externInterface)));
                }
                return false;
            }

            // Filled only once all availability and count checks have passed; the choice depends
            // on this part's mode.
            SenderReceiverInterfacePart providedInterface = null;
            SenderReceiverInterfacePart requiredInterface = null;
            bool successful = true;

          
            // The four availability checks run independently, so a caller can get up to four
            // warnings, one for each missing list on either side.
            if (!CheckGetDataElements())
            {
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(string.Format(
                                                                                    SoftwareSystemsResources.DataElementsNotAvailableErrorProviderString,
                                                                                    this)));
                }

                successful = false;
            }

            if (!externSrInterface.CheckGetDataElements())
            {
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(string.Format(
                                                                                    SoftwareSystemsResources.DataElementsNotAvailableErrorProviderString,
                                                                                    externSrInterface)));
                }

                successful = false;
            }

            if (!CheckGetEventMessages())
            {
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(string.Format(
                                                                                    SoftwareSystemsResources.EventMessagesNotAvailableErrorProviderString,
                                                                                    this)));
                }

                successful = false;
            }

            if (!externSrInterface.CheckGetEventMessages())
            {
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(string.Format(
                                                                                    SoftwareSystemsResources.EventMessagesNotAvailableErrorProviderString,
                                                                                    externSrInterface)));
                }

                successful = false;
            }
         
            // The count and name checks read DataElements and EventMessages in DoAssert mode. They
            // are entered only when all four lists are known to be available.
            if (successful)
            {
                // Counts are compared only when both parts have the same mode, such as Provided
                // and Provided. A Provided/Required pair may differ in size and is judged by the
                // name matching alone.
                if (InterfaceMode == externInterface.InterfaceMode &&
                    DataElements.Count != externSrInterface.DataElements.Count)
                {
                    if (messages != null && messages.Length > 0)
                    {
                        messages[0].AddMessage(new CheckConnectionWarningSubMessage(string.Format(
                                                                                        SoftwareSystemsResources.DifferentNumberOfDataElementsInDelegationConnectionErrorProviderString,
                                                                                        this, externSrInterface)));
                    }

                    successful = false;
                }

                if (InterfaceMode == externInterface.InterfaceMode &&
                    EventMessages.Count != externSrInterface.EventMessages.Count)
                {
                    if (messages != null && messages.Length > 0)
                    {
                        messages[0].AddMessage(new CheckConnectionWarningSubMessage(string.Format(
                                                                                        SoftwareSystemsResources.DifferentNumberofEventMessagesInDelegationConnectionErrorProviderString,
                                                                                        this, externSrInterface)));
                    }

                    successful = false;
                }

                if (successful)
                {
                    // When this part is Required, its own lists are iterated and searched for in
                    // the other side. Otherwise the other side's lists are iterated and searched
                    // for in this part.
                    if (InterfaceMode == InterfaceClass.Required)
                    {
                        providedInterface = this;
                        requiredInterface = externSrInterface;
                    }
                    else
                    {
                        providedInterface = externSrInterface;
                        requiredInterface = this;
                    }

                    // Only one direction is checked. For example, if the iterated side has data
                    // elements {Speed, Torque} and the other side has {Speed, Load}, Torque is not
                    // found and the check fails. Load is never examined, so extra elements on the
                    // searched side do not cause a failure.
                    foreach (DataElementPart reqDataElem in providedInterface.DataElements)
                    {
                        DataElementPart foundedProvDataElem = requiredInterface.DataElements.FindDataElement(reqDataElem.Name);
                        // A same-named element that is found still has to pass the element's own
                        // compatibility check, which writes its detailed reasons into the same
                        // messages.
                        if (foundedProvDataElem == null || !reqDataElem.IsCompatibleInterfaceElement(foundedProvDataElem, messages))
                        {
                            if (messages != null && messages.Length > 0)
                            {
                                messages[0].AddMessage(new CheckConnectionWarningSubMessage(string.Format(
                                                                                                SoftwareSystemsResources.ProvidedDataElementIsMissingErrorProviderString,
                                                                                                reqDataElem, providedInterface)));
                            }

                            successful = false;
                        }
                    }

                    // Event messages are matched by name in the same single direction as the data
                    // elements.
                    foreach (EventMessagePart reqEventMessage in providedInterface.EventMessages)
                    {
                        EventMessagePart foundedProvEventMessage = requiredInterface.EventMessages.FindEventMessage(reqEventMessage.Name);
                        if ((foundedProvEventMessage == null) || !reqEventMessage.IsCompatibleInterfaceElement(foundedProvEventMessage, messages))
                        {
                            if (messages != null && messages.Length > 0)
                            {
                                messages[0].AddMessage(new CheckConnectionWarningSubMessage(string.Format(
                                                                                                SoftwareSystemsResources.ProvidedEventMessageIsMissingErrorProviderString,
                                                                                                reqEventMessage, providedInterface)));
                            }

                            successful = false;
                        }
                    }
                }
            }

            return successful;
        }

        public override string ElementType
        {
            get
            {
                // The displayed element type follows the mode: Provided shows the sender text, and
                // every other mode shows the receiver text.
                if (InterfaceMode == InterfaceClass.Provided)
                {
                    return SoftwareSystemsResources.SenderInterfaceElementType;
                }
                else
                {
                    return SoftwareSystemsResources.ReceiverInterfaceElementType;
                }

            }
        }



        #region ORM

        /// <summary>
        /// CTOR which is called when an OR mapped instance of this class is created.
        /// </summary>
        /// <param name="init">The ORInitialize object</param>
        public SenderReceiverInterfacePart(ORInitialize init)
            : base(init)
        {
            // Loading only creates the empty lists. The handlers and union registrations are set
            // up later, when InitializeByORMapper runs on the loaded structure.
            Initialize();
        }      
        #endregion

        #region Copy Support

        /// <summary>
		/// copy CTOR
		/// </summary>
        /// <param name="source">the instance to copy from</param>
		/// <param name="copyKind">defines wether a shallow or deep copy should be performed</param>
        /// <param name="copyProtocol">copyProtocol or null</param>
        protected SenderReceiverInterfacePart(SenderReceiverInterfacePart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
			// The base part is copied first. A deep copy passes copyProtocol so that objects
			// reached twice map to a single copy; a shallow copy uses each list's own ShallowCopy.
			// Initialize is not called, because the copied lists replace the fresh ones. Any other
			// CopyKind value throws ArgumentException.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:

                    portDataInterfaceElements = source.portDataInterfaceElements.DeepCopy(copyProtocol) as UnionNamedEntityList<PortDataInterfaceElement>;

                    portDataElements = source.portDataElements.DeepCopy(copyProtocol) as PortDataElementList;

                    portEventMessages = source.portEventMessages.DeepCopy(copyProtocol) as PortEventMessageList;

					break;
				case CopyKind.ShallowCopy:

                    portDataInterfaceElements = source.portDataInterfaceElements.ShallowCopy() as UnionNamedEntityList<PortDataInterfaceElement>;

                    portDataElements = source.portDataElements.ShallowCopy() as PortDataElementList;

				    portEventMessages = source.portEventMessages.ShallowCopy() as PortEventMessageList;

					break;
				default:
					string error = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(error);
			}

            // Sets this new part as the owner interface of the copied lists. Both copy kinds reach
            // this line.
            portDataElements.UpdateOwnerInterfaceAfterCopy(this);
            portEventMessages.UpdateOwnerInterfaceAfterCopy(this);
        }	
        #endregion

        #region Checks DataElements

        /// <summary>
        /// First runs the sender-receiver type check; this check adds a reason of its own only when
        /// that check passes but the type is still null. In that case, DoAssert throws
        /// PropertyNotAvailableException, ErrorProvider stores a text under the DataElementsGui
        /// key, and None records nothing locally. Both non-throwing modes also add a message to the
        /// first container.
        /// </summary>
        private bool CheckDataElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool canGet = CheckGetSenderReceiverEntityType(errorHandling, messages);

            if (canGet && (SenderReceiverEntityType == null))
            {
                canGet = false;

                string message;

                switch (errorHandling)
                {
                    case ErrorHandlingEnum.DoAssert:

                        throw new PropertyNotAvailableException
                            (
                            "DataElements",
                            "SenderReceiverEntityType"
                            );

                    case ErrorHandlingEnum.ErrorProvider:

                        message = string.Format(
                            EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                            "DataElements");

                        PropertyErrorMessages.Append(DataElementsPropertyName, message);

                        break;
                }

                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("DataElements", "SenderReceiverEntityType"));
                }
            }

            return canGet;
        }

        /// <summary>
        /// Same steps as CheckDataElements, but the property name and the error key are for
        /// DataInterfaceElements.
        /// </summary>
        private bool CheckDataInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool canGet = CheckGetSenderReceiverEntityType(errorHandling, messages);

            if (canGet && (SenderReceiverEntityType == null))
            {
                canGet = false;

                string message;

                switch (errorHandling)
                {
                    case ErrorHandlingEnum.DoAssert:

                        throw new PropertyNotAvailableException
                            (
                            "DataInterfaceElements",
                            "SenderReceiverEntityType"
                            );

                    case ErrorHandlingEnum.ErrorProvider:

                        message = string.Format(
                            EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                            "DataInterfaceElements");

                        PropertyErrorMessages.Append(DataInterfaceElementsPropertyName, message);

                        break;
                }

                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("DataInterfaceElements", "SenderReceiverEntityType"));
                }
            }

            return canGet;
        }

        /// <summary>
        /// Same steps as CheckDataElements, for EventMessages and their Gui error key.
        /// </summary>
        private bool CheckEventMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool canGet = CheckGetSenderReceiverEntityType(errorHandling, messages);

            if (canGet && (SenderReceiverEntityType == null))
            {
                canGet = false;

                string message;

                switch (errorHandling)
                {
                    case ErrorHandlingEnum.DoAssert:

                        throw new PropertyNotAvailableException
                            (
                            "EventMessages",
                            "SenderReceiverEntityType"
                            );

                    case ErrorHandlingEnum.ErrorProvider:

                        message = string.Format(
                            EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                            "EventMessages");

                        PropertyErrorMessages.Append(EventMessagesPropertyName, message);

                        break;
                }

                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("EventMessages", "SenderReceiverEntityType"));
                }
            }

            return canGet;
        }

        /// <summary>
        /// The old error text is removed first, so a problem that has been fixed no longer shows in
        /// the GUI. After the part-level check, the type itself is asked whether it can provide its
        /// DataElements. If it cannot, the type's own error text for the same key is read through
        /// IDataErrorInfo and stored here, so the GUI of this part shows the type's reason.
        /// </summary>
        internal bool CheckGetDataElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(DataElementsPropertyName);
            }

            bool canGet = CheckDataElements(errorHandling, messages);

            if (canGet)
            {
                canGet = canGet && SenderReceiverEntityType.CheckGetDataElements(errorHandling, messages);

                if (!canGet && errorHandling == ErrorHandlingEnum.ErrorProvider)
                {
                    PropertyErrorMessages.Append(DataElementsPropertyName,
                        ((IDataErrorInfo)SenderReceiverEntityType)[DataElementsPropertyName]);
                }
            }

            return canGet;
        }

        /// <summary>
        /// None mode never throws from the checks shown here and stores no error text; reasons
        /// reach the caller only through the message containers.
        /// </summary>
        public bool CheckGetDataElements(params EntityMessageContainer[] messages)
        {
            return CheckGetDataElements(ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same steps as CheckGetDataElements, asking the type about its DataInterfaceElements.
        /// </summary>
        internal bool CheckGetDataInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(DataInterfaceElementsPropertyName);
            }

            bool canGet = CheckDataInterfaceElements(errorHandling, messages);

            if (canGet)
            {
                canGet = canGet && SenderReceiverEntityType.CheckGetDataInterfaceElements(errorHandling, messages);

                if (!canGet && errorHandling == ErrorHandlingEnum.ErrorProvider)
                {
                    PropertyErrorMessages.Append(DataInterfaceElementsPropertyName,
                        ((IDataErrorInfo)SenderReceiverEntityType)[DataInterfaceElementsPropertyName]);
                }
            }

            return canGet;
        }

        public bool CheckGetDataInterfaceElements(params EntityMessageContainer[] messages)
        {
            return CheckGetDataInterfaceElements(ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same steps as CheckGetDataElements, asking the type about its EventMessages.
        /// </summary>
        internal bool CheckGetEventMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(EventMessagesPropertyName);
            }

            bool canGet = CheckEventMessages(errorHandling, messages);

            if (canGet)
            {
                canGet = canGet && SenderReceiverEntityType.CheckGetEventMessages(errorHandling, messages);

                if (!canGet && errorHandling == ErrorHandlingEnum.ErrorProvider)
                {
                    PropertyErrorMessages.Append(EventMessagesPropertyName,
                        ((IDataErrorInfo)SenderReceiverEntityType)[EventMessagesPropertyName]);
                }
            }

            return canGet;
        }

        public bool CheckGetEventMessages(params EntityMessageContainer[] messages)
        {
            return CheckGetEventMessages(ErrorHandlingEnum.None, messages);
        }

        public bool CheckGetPortDataElements(params EntityMessageContainer[] messages)
        {
            return CheckGetPortDataElements(ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Port-side checks do not look at the sender-receiver type. Each one clears its own error
        /// key and then passes the call on to the port data-interface-element check, which passes
        /// it on to the base port-element check.
        /// </summary>
        internal bool CheckGetPortDataElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(PortDataElementsPropertyName);
            }

            bool canGet = CheckGetPortDataInterfaceElements(errorHandling, messages);

            return canGet;
        }

        public bool CheckGetPortDataInterfaceElements(params EntityMessageContainer[] messages)
        {
            return CheckGetPortDataInterfaceElements(ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// This is the shared end of the port chain: its own key is cleared and the base check for
        /// the port interface elements decides the result.
        /// </summary>
        internal bool CheckGetPortDataInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(PortDataInterfaceElementsPropertyName);
            }

            bool canGet = CheckGetPortInterfaceElements(errorHandling, messages);

            return canGet;
        }

        public bool CheckGetPortEventMessages(params EntityMessageContainer[] messages)
        {
            return CheckGetPortEventMessages(ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Uses the same port data-interface-element check as the data-element list.
        /// </summary>
        internal bool CheckGetPortEventMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(PortEventMessagesPropertyName);
            }

            bool canGet = CheckGetPortDataInterfaceElements(errorHandling, messages);

            return canGet;
        }



        public bool CheckGetSenderReceiverEntityType(params EntityMessageContainer[] messages)
        {
            return CheckGetSenderReceiverEntityType(ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Two steps: the base check that an interface type exists, and then the check that this
        /// type is a SenderReceiverInterfaceType. The second step runs only if the first passes.
        /// </summary>
        internal bool CheckGetSenderReceiverEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(SenderReceiverEntityTypePropertyName);
            }

            bool canGet = CheckGetInterfaceEntityType(errorHandling, messages);

            canGet = canGet && InternalCheckGetSenderReceiverEntityType(errorHandling, messages);

            return canGet;
        }

        public bool CheckGetSenderReceiverLibraryReference(params EntityMessageContainer[] messages)
        {
            return CheckGetSenderReceiverLibraryReference(ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Only the base library-reference check applies; this class adds no rule of its own for
        /// the reference.
        /// </summary>
        internal bool CheckGetSenderReceiverLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ErrorProvider)
            {
                PropertyErrorMessages.Remove(SenderReceiverLibraryReferencePropertyName);
            }

            bool canGet = CheckGetInterfaceLibraryReference(errorHandling, messages);

            return canGet;
        }

        #endregion

        #region public properties properties

        /// <summary>
        /// Gets the list of data elements.
        /// </summary>
        /// <value>The data elements.</value>
        [Category("Debug")]
        public SenderReceiverInterfaceType.DataElementList DataElements
        {
            get
            {
                SenderReceiverInterfaceType.DataElementList value;
                // DoAssert mode: the checks shown here throw when the list is unavailable, instead
                // of handing back null.
                TryGetDataElements(out value, ErrorHandlingEnum.DoAssert);
                return value;
            }
        }

        [Category("Content")]
        public SenderReceiverInterfaceType.DataElementList DataElementsGui
        {
            get
            {
                SenderReceiverInterfaceType.DataElementList value;
                // ErrorProvider mode: a failed check leaves an error text under DataElementsGui
                // for the property grid, and the getter returns null.
                TryGetDataElements(out value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
        }

        /// <summary>
        /// Gets the list of data interface elements containing data sender and receivers data interface
        /// elements
        /// </summary>
        /// <value>The data interface elements containing</value>
        [Category("Debug")]
        public INamedUnionEntityList<DataInterfaceElementPart> DataInterfaceElements
        {
            get
            {
                INamedUnionEntityList<DataInterfaceElementPart> value;
                // Reads the type's union of data interface elements in DoAssert mode, like
                // DataElements.
                TryGetDataInterfaceElements(out value, ErrorHandlingEnum.DoAssert);
                return value;
            }
        }
        #endregion

        #region DeepCopy

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // copyProtocol must be non-null. If this part has already been copied within the same
            // copy run, that copy is returned, so shared references stay shared.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            	SenderReceiverInterfacePart copy = new SenderReceiverInterfacePart
                		(this, CopyKind.DeepCopy, copyProtocol);

			// The new copy is hooked up and registered the same way as an object loaded by the
			// mapper.
			copy.InitializeByORMapper();

			return copy;
		}
		#endregion

        #region public properties (Cont.)

        /// <summary>
        /// Gets the the list of event messages.
        /// </summary>
        /// <value>The event message.</value>
        [Category("Debug")]
        public SenderReceiverInterfaceType.EventMessageList EventMessages
        {
            get
            {
                SenderReceiverInterfaceType.EventMessageList value;
                // DoAssert mode, like DataElements.
                TryGetEventMessages(out value, ErrorHandlingEnum.DoAssert);
                return value;
            }
        }

        [Category("Content")]
        public SenderReceiverInterfaceType.EventMessageList EventMessagesGui
        {
            get
            {
                SenderReceiverInterfaceType.EventMessageList value;
                // ErrorProvider mode: the text goes under EventMessagesGui, and the getter returns
                // null when the list is unavailable.
                TryGetEventMessages(out value, ErrorHandlingEnum.ErrorProvider);
                return value;
            }
        }

        /// <summary>
        /// DataElements getter only!
        /// </summary>
        /// <returns></returns>
        private SenderReceiverInterfaceType.DataElementList GetDataElements()
        {
            // This getter runs no check itself; the TryGet methods call it only after their check
            // has passed.
            return SenderReceiverEntityType.DataElements;
        }

        /// <summary>
        /// DataInterfaceElements getter only!
        /// </summary>
        /// <returns></returns>
        private INamedUnionEntityList<DataInterfaceElementPart> GetDataInterfaceElements()
        {
            return SenderReceiverEntityType.DataInterfaceElements;
        }

        /// <summary>
        /// EventMessages getter only!
        /// </summary>
        /// <returns></returns>
        private SenderReceiverInterfaceType.EventMessageList GetEventMessages()
        {
            return SenderReceiverEntityType.EventMessages;
        }

        /// <summary>
        /// PortDataElements getter only!
        /// </summary>
        /// <returns></returns>
        private SenderReceiverInterfacePart.PortDataElementList GetPortDataElements()
        {
            // The port-list getters return the fields as they are, whether or not the lists have
            // been hooked or registered yet.
            return portDataElements;
        }

        /// <summary>
        /// PortDataInterfaceElements getter only!
        /// </summary>
        /// <returns></returns>
        private INamedUnionEntityList<PortDataInterfaceElement> GetPortDataInterfaceElements()
        {
            return portDataInterfaceElements;
        }

        /// <summary>
        /// PortEventMessages getter only!
        /// </summary>
        /// <returns></returns>
        private SenderReceiverInterfacePart.PortEventMessageList GetPortEventMessages()
        {
            return portEventMessages;
        }

        /// <summary>
        /// SenderReceiverEntityType getter only!
        /// </summary>
        /// <returns></returns>
        private SenderReceiverInterfaceType GetSenderReceiverEntityType()
        {
            // An explicit cast, so a type of another kind would throw InvalidCastException. The
            // TryGet path runs the subset check first, so that case does not reach this line
            // there.
            return (SenderReceiverInterfaceType)InterfaceEntityType;
        }

        /// <summary>
        /// SenderReceiverLibraryReference getter only!
        /// </summary>
        /// <returns></returns>
        private ObjectReference GetSenderReceiverLibraryReference()
        {
            // The sender-receiver library reference is the inherited reference, unchanged.
            return InterfaceLibraryReference;
        }

        /// <summary>
        /// Do all initializations needed when instantiated by constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
            // Order: create the lists, hook them to the type, register the union lists, then make
            // the object persistent.
            Initialize();

            InternalInitialize();

            // For a subclass instance, both steps guarded by this test are skipped here.
            if (GetType() == typeof(SenderReceiverInterfacePart))
            {
                InitializeSubsettedRolls();
            }

            if (GetType() == typeof(SenderReceiverInterfacePart))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// This function initializes all async relations within the corresponding object model
        /// subtree. It has to be called when an object structure got loaded by a mapper into
        /// memory. 
        /// </summary>
        public override void InitializeByORMapper()
        {
            // For loaded or copied objects the lists already exist, so only hooking and
            // registration run here; MakePersistent is not called.
            base.InitializeByORMapper();

            InternalInitialize();

            if (GetType() == typeof(SenderReceiverInterfacePart))
            {
                InitializeSubsettedRolls();
            }
        }

        protected override void InitializeSubsettedRolls()
        {
            // Builds the union hierarchy: the data-interface union is registered into the general
            // port-element union, and both port lists are registered into the data-interface
            // union. The base registration runs last.
            PortInterfaceElements.RegisterEntityList(portDataInterfaceElements);


            PortDataInterfaceElements.RegisterEntityList(portDataElements);
            PortDataInterfaceElements.RegisterEntityList(portEventMessages);

            base.InitializeSubsettedRolls();
        }

        internal bool InternalCheckGetSenderReceiverEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Checks that InterfaceEntityType can be treated as a SenderReceiverInterfaceType. The
            // two names identify the general property and the narrower property in any error that
            // results.
            return CheckGetSubsettedProperty<SenderReceiverInterfaceType>(
                InterfaceEntityType,
                "InterfaceEntityType",
                "SenderReceiverEntityType",
                this,
                errorHandling,
                messages);
        }

        /// <summary>
        /// Gets the list of port data elements.
        /// </summary>
        /// <value>The port data elements.</value>
        [Category("Debug")]
        public SenderReceiverInterfacePart.PortDataElementList PortDataElements
        {
            get
            {
                SenderReceiverInterfacePart.PortDataElementList value;
                // DoAssert mode; the port chain does not depend on the interface type.
                TryGetPortDataElements(out value, ErrorHandlingEnum.DoAssert);
                return value;
            }
        }

        /// <summary>
        /// Gets the list of port data interface elements.
        /// </summary>
        /// <value>The port data interface elements.</value>
        [Category("Debug")]
        public virtual INamedUnionEntityList<PortDataInterfaceElement> PortDataInterfaceElements
        {
            get
            {
                INamedUnionEntityList<PortDataInterfaceElement> value;
                // Virtual, so a subclass can supply a different union of port data interface
                // elements.
                TryGetPortDataInterfaceElements(out value, ErrorHandlingEnum.DoAssert);
                return value;
            }
        }

        /// <summary>
        /// Gets the the list of port event messages.
        /// </summary>
        /// <value>The port event messages.</value>
        [Category("Debug")]
        public SenderReceiverInterfacePart.PortEventMessageList PortEventMessages
        {
            get
            {
                SenderReceiverInterfacePart.PortEventMessageList value;
                // DoAssert mode, through the same port check chain.
                TryGetPortEventMessages(out value, ErrorHandlingEnum.DoAssert);
                return value;
            }
        }

        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                // Starts from a copy of the base items, so the base sequence is not changed.
                List<EntityBase.PropertyEventWrapperItem> additional = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);

                // Uses None mode, so a part without a sender-receiver type gives only the base
                // items and does not throw.
                if (CheckGetSenderReceiverEntityType())
                {
                    // Each item links a property of the type to a property of this part with the
                    // same name, so changes to the type's lists can be reported as changes of this
                    // part's properties.
                    additional.Add(new EntityBase.PropertyEventWrapperItem(SenderReceiverEntityType, "DataElements", "DataElements"));
                    additional.Add(new EntityBase.PropertyEventWrapperItem(SenderReceiverEntityType, "DataInterfaceElements", "DataInterfaceElements"));
                    additional.Add(new EntityBase.PropertyEventWrapperItem(SenderReceiverEntityType, "EventMessages", "EventMessages"));
                }

                return additional;
            }
        }

        /// <summary>
        /// Gets the sender receiver entity type.
        /// </summary>
        /// <value>The sender receiver entity type.</value>
        [Category("Debug")]
        public SenderReceiverInterfaceType SenderReceiverEntityType
        {
            get
            {
                SenderReceiverInterfaceType value;
                // DoAssert mode; the value is the inherited interface type cast to the
                // sender-receiver type.
                TryGetSenderReceiverEntityType(out value, ErrorHandlingEnum.DoAssert);
                return value;
            }
        }

        /// <summary>
        /// Gets the sender receiver library reference.
        /// </summary>
        /// <value>The sender receiver library reference.</value>
        [Category("Debug")]
        public ObjectReference SenderReceiverLibraryReference
        {
            get
            {
                ObjectReference value;
                // DoAssert mode, for the inherited library reference.
                TryGetSenderReceiverLibraryReference(out value, ErrorHandlingEnum.DoAssert);
                return value;
            }
        }

        /// <summary>
        /// Gets the sender receiver library reference target.
        /// </summary>
        /// <value>The sender receiver library reference target.</value>
        [Category("Debug")]
        public SenderReceiverInterfaceType SenderReceiverLibraryReferenceTarget
        {
            get
            {
                ObjectReference value;
                TryGetSenderReceiverLibraryReference(out value, ErrorHandlingEnum.DoAssert);

                // The as cast gives null when the reference target is not a sender-receiver
                // interface type.
                return value.Target as SenderReceiverInterfaceType;
            }
        }

        #endregion

        #region Copy Support (cont.)

        public override object ShallowCopy()
        {
            // A null copy protocol is enough here, because the shallow path of the copy
            // constructor never uses it.
            SenderReceiverInterfacePart shallowCopy = new SenderReceiverInterfacePart(
                this, CopyKind.ShallowCopy, null);

            // Completes the shallow copy from this source.
            shallowCopy.InitializeShallowCopy(this);

            return shallowCopy;
        }

        #endregion

        #region TryGet Data
        /// <summary>
        /// Each TryGet follows one pattern: run the Check for the chosen mode; if it passes, call
        /// the unchecked getter and return true; otherwise set value to null and return false. For
        /// example, a part with no sender-receiver type gets false and null in None mode, while in
        /// DoAssert mode the shown check throws first.
        /// </summary>
        private bool TryGetDataElements
            (
            out SenderReceiverInterfaceType.DataElementList value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages
            )
        {
            bool returnValue = true;

            if (CheckGetDataElements(errorHandling, messages))
            {
                value = GetDataElements();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        /// <summary>
        /// The public overloads use None mode, so for the checks shown here, failures show up only
        /// in the return value and the message containers.
        /// </summary>
        public bool TryGetDataElements
            (
            out SenderReceiverInterfaceType.DataElementList value,
            params EntityMessageContainer[] messages
            )
        {
            return TryGetDataElements(out value, ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same pattern as TryGetDataElements, for the type's union of data interface elements.
        /// </summary>
        private bool TryGetDataInterfaceElements
            (
            out INamedUnionEntityList<DataInterfaceElementPart> value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages
            )
        {
            bool returnValue = true;

            if (CheckGetDataInterfaceElements(errorHandling, messages))
            {
                value = GetDataInterfaceElements();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        public bool TryGetDataInterfaceElements
            (
            out INamedUnionEntityList<DataInterfaceElementPart> value,
            params EntityMessageContainer[] messages
            )
        {
            return TryGetDataInterfaceElements(out value, ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same pattern as TryGetDataElements, for the type's event-message list.
        /// </summary>
        private bool TryGetEventMessages
            (
            out SenderReceiverInterfaceType.EventMessageList value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages
            )
        {
            bool returnValue = true;

            if (CheckGetEventMessages(errorHandling, messages))
            {
                value = GetEventMessages();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        public bool TryGetEventMessages
            (
            out SenderReceiverInterfaceType.EventMessageList value,
            params EntityMessageContainer[] messages
            )
        {
            return TryGetEventMessages(out value, ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same pattern, but the check is the port-side chain and the value is the field itself.
        /// </summary>
        private bool TryGetPortDataElements
            (
            out SenderReceiverInterfacePart.PortDataElementList value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages
            )
        {
            bool returnValue = true;

            if (CheckGetPortDataElements(errorHandling, messages))
            {
                value = GetPortDataElements();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        public bool TryGetPortDataElements
            (
            out SenderReceiverInterfacePart.PortDataElementList value,
            params EntityMessageContainer[] messages
            )
        {
            return TryGetPortDataElements(out value, ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same port-side pattern, returning the union list field.
        /// </summary>
        private bool TryGetPortDataInterfaceElements
            (
            out INamedUnionEntityList<PortDataInterfaceElement> value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages
            )
        {
            bool returnValue = true;

            if (CheckGetPortDataInterfaceElements(errorHandling, messages))
            {
                value = GetPortDataInterfaceElements();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        public bool TryGetPortDataInterfaceElements
            (
            out INamedUnionEntityList<PortDataInterfaceElement> value,
            params EntityMessageContainer[] messages
            )
        {
            return TryGetPortDataInterfaceElements(out value, ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same port-side pattern, returning the event-message list field.
        /// </summary>
        private bool TryGetPortEventMessages
            (
            out SenderReceiverInterfacePart.PortEventMessageList value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages
            )
        {
            bool returnValue = true;

            if (CheckGetPortEventMessages(errorHandling, messages))
            {
                value = GetPortEventMessages();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        public bool TryGetPortEventMessages
            (
            out SenderReceiverInterfacePart.PortEventMessageList value,
            params EntityMessageContainer[] messages
            )
        {
            return TryGetPortEventMessages(out value, ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same pattern as TryGetDataElements; the getter casts the inherited interface type.
        /// </summary>
        private bool TryGetSenderReceiverEntityType
            (
            out SenderReceiverInterfaceType value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages
            )
        {
            bool returnValue = true;

            if (CheckGetSenderReceiverEntityType(errorHandling, messages))
            {
                value = GetSenderReceiverEntityType();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        public bool TryGetSenderReceiverEntityType
            (
            out SenderReceiverInterfaceType value,
            params EntityMessageContainer[] messages
            )
        {
            return TryGetSenderReceiverEntityType(out value, ErrorHandlingEnum.None, messages);
        }

        /// <summary>
        /// Same pattern as TryGetDataElements, returning the inherited library reference.
        /// </summary>
        private bool TryGetSenderReceiverLibraryReference
            (
            out ObjectReference value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages
            )
        {
            bool returnValue = true;

            if (CheckGetSenderReceiverLibraryReference(errorHandling, messages))
            {
                value = GetSenderReceiverLibraryReference();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        public bool TryGetSenderReceiverLibraryReference
            (
            out ObjectReference value,
            params EntityMessageContainer[] messages
            )
        {
            return TryGetSenderReceiverLibraryReference(out value, ErrorHandlingEnum.None, messages);
        }
        #endregion

        #region Embedded type PortDataElementList

        /// <summary>
        /// Port-side collection that pairs PortDataElement entries with the DataElementPart items
        /// of an interface. It can be created with or without a connected source collection.
        /// </summary>
        [Serializable]
        public class PortDataElementList
            : PortInterfaceElementCollection<PortDataElement, DataElementPart>
        {
            public PortDataElementList(InterfacePart owner, InterfaceElementCollection<DataElementPart> connectedCollection)
                : base(owner, connectedCollection)
            {
                // In either constructor, subset registration runs here only for this exact list
                // class.
                InitializeByConstructor();
            }



            public PortDataElementList(InterfacePart owner)
                : base(owner)
            {
                InitializeByConstructor();
            }



            /// <summary>
            /// The base constructor does the copying; the switch here only rejects CopyKind values
            /// other than deep and shallow.
            /// </summary>
            protected PortDataElementList(PortDataElementList source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string error;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;
                    case CopyKind.ShallowCopy:
                        break;
                    default:
                        error = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(error);
                }
            }

            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // If this list has already been copied within the same copy run, that copy is
                // returned, so every owner shares a single copy.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }

                PortDataElementList copy = new PortDataElementList
                    (this,
                     CopyKind.DeepCopy,
                     copyProtocol
                    );

                // The copy is set up in the same way as an object loaded by the mapper.
                copy.InitializeByORMapper();

                return copy;
            }



            private void InitializeByConstructor()
            {
                // For a subclass instance, registration is skipped here.
                if (GetType() == typeof(PortDataElementList))
                {
                    InitializeSubsettedRolls();
                }
            }


            // ReSharper restore ClassNeverInstantiated.Local

            public override object ShallowCopy()
            {
                PortDataElementList shallowCopy = new PortDataElementList(this, CopyKind.ShallowCopy, null);

                // Unlike the part's ShallowCopy, the copied list is set up through
                // InitializeByORMapper.
                shallowCopy.InitializeByORMapper();

                return shallowCopy;
            }
        }
        #endregion

        #region Embedded type PortEventMessageList

        /// <summary>
        /// Port-side collection that pairs PortEventMessage entries with EventMessagePart items.
        /// Its construction and copying work the same way as in PortDataElementList.
        /// </summary>
        [Serializable]
        public class PortEventMessageList
            : PortInterfaceElementCollection<PortEventMessage, EventMessagePart>
        {
            public PortEventMessageList(InterfacePart owner, InterfaceElementCollection<EventMessagePart> connectedCollection)
                : base(owner, connectedCollection)
            {
                // In either constructor, subset registration runs here only for this exact list
                // class.
                InitializeByConstructor();
            }



            public PortEventMessageList(InterfacePart owner)
                : base(owner)
            {
                InitializeByConstructor();
            }



            /// <summary>
            /// The base constructor does the copying; the switch only rejects CopyKind values other
            /// than deep and shallow.
            /// </summary>
            protected PortEventMessageList(PortEventMessageList source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                string error;
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        error = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(error);
                }
            }

            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // If this list has already been copied within the same copy run, that copy is
                // returned.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }

                PortEventMessageList copy = new PortEventMessageList
                    (this,
                     CopyKind.DeepCopy,
                     copyProtocol
                    );

                copy.InitializeByORMapper();

                return copy;
            }



            private void InitializeByConstructor()
            {
                // For a subclass instance, registration is skipped here.
                if (GetType() == typeof(PortEventMessageList))
                {
                    InitializeSubsettedRolls();
                }
            }

            public override object ShallowCopy()
            {
                // The shallow copy gets no copy protocol and is then set up through
                // InitializeByORMapper.
                PortEventMessageList shallowCopy = new PortEventMessageList(this, CopyKind.ShallowCopy, null);

                shallowCopy.InitializeByORMapper();

                return shallowCopy;
            }
        }

        #endregion
    }
}
