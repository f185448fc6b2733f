/*
 * Models the client-server interface of a port: it links a port type to a
 * ClientServerInterfaceType, exposes that type's operations, and keeps a PortOperationList of port
 * operations that mirrors them. Each property is read through layered Check, TryGet and Get
 * methods whose ErrorHandlingEnum mode decides what a failed check does: ReturnOnError yields
 * false and null, ThrowOnError is used by the plain properties, and ShowError records text in
 * PropertyErrorMessages for the Gui properties. Model constructors funnel into one private
 * constructor that initializes, registers and persists the part, while the ORInitialize
 * constructor plus InitializeByORMapper rebuilds a loaded one. IsCompatibleInterface matches the
 * operations of the required side against the provided side by name. Deep and shallow copies go
 * through a copy constructor that copies the port operation list and rebinds its owner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Globalization;

using torneTec.Common;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    /// <summary>
    /// Provides a concrete implementation of the
    /// <see cref="IClientServerInterfacePart"/> interface.
    /// </summary>
    [SerializableAttribute]
    [NotificationDelegation("ClientServerEntityType", "InterfaceEntityType")]
    [NotificationDelegation("ClientServerLibraryReference", "InterfaceLibraryReference")]
    public partial class ClientServerInterfacePart : InterfacePart, IClientServerInterfacePart
    {
        /// <summary>
        /// Names of the Gui-facing properties; the check methods use the same strings, written as
        /// literals, as keys in PropertyErrorMessages.
        /// </summary>
        private const string ClientServerEntityTypePropertyName = "ClientServerEntityTypeGui";
        private const string ClientServerLibraryReferencePropertyName = "ClientServerLibraryReferenceGui";
        private const string OperationInterfaceElementsPropertyName = "OperationInterfaceElementsGui";
        private const string PortOperationsPropertyName = "PortOperationsGui";

        /// <summary>
        /// Port operations of this part; created empty in Initialize, replaced by a copy in the
        /// copy constructor, and registered into the PortInterfaceElements union in
        /// InitializeSubsettedRolls.
        /// </summary>
        private ClientServerInterfacePart.PortOperationList portOperations;

        /// <summary>The default icon of interface parts as <see cref="Image"/>.</summary>
        public static Image DefaultEntityIcon
        {
            // The icon entries in ClientServerInformation are key/image pairs, as
            // DefaultImageInformation shows, so Value picks out the Image alone.
            get { return ClientServerInformation.DefaultIcon.Value; }
        }

        /// <summary>The default icon of a provided interface part as <see cref="Image"/>.</summary>
        public static Image DefaultProvidedEntityIcon
        {
            get { return ClientServerInformation.ProvidedDefaultIcon.Value; }
        }

        /// <summary>The default icon of a required interface part as <see cref="Image"/>.</summary>
        public static Image DefaultRequiredEntityIcon
        {
            get { return ClientServerInformation.RequiredDefaultIcon.Value; }
        }

        /// <summary>
        /// Adds nothing to the base update; the client-server data lives on the shared interface
        /// type and in portOperations, which this step leaves untouched.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Builds a fresh interface type whose name is the default name derived from the owning
        /// port type.
        /// </summary>
        private static ClientServerInterfaceType DefaultType(PortType owner)
        {
            return DefaultType(DefaultName(owner));
        }

        private static ClientServerInterfaceType DefaultType(String name)
        {
            // The null is cast to LibraryFolder to pick that constructor overload; the new type is
            // not placed in any library folder.
            return new ClientServerInterfaceType(name, (LibraryFolder)null);
        }

        /// <summary>
        /// The part's name is derived from the owning port type, and a type of that same name is
        /// created for it.
        /// </summary>
        internal ClientServerInterfacePart(PortType owner, InterfaceClass interfaceMode)
          : this(DefaultName(owner),
                 owner, interfaceMode)
        { }

        /// <summary>
        /// Creates a new unfiled type with the part's name as the entity type and passes no library
        /// reference, so the part carries its own type.
        /// </summary>
        internal ClientServerInterfacePart(String name, PortType owner, InterfaceClass interfaceMode)
          : this(DefaultType(name),
                 null, name,
                 owner, interfaceMode)
        { }

        /// <summary>
        /// Passes no entity type and takes the name from the owner and the referenced type;
        /// libraryReference.Name is read before any check, so a null reference fails here with a
        /// NullReferenceException.
        /// </summary>
        internal ClientServerInterfacePart(ClientServerInterfaceType libraryReference, PortType owner, InterfaceClass interfaceMode)
          : this(null,
                 libraryReference, DefaultName(owner, libraryReference.Name),
                 owner, interfaceMode)
        { }

        /// <summary>
        /// Shared body of the model constructors. InitializeByConstructor must run first because it
        /// creates portOperations; the list is then filled from the type's operations, which are
        /// read through ClientServerEntityType in ThrowOnError mode.
        /// </summary>
        private ClientServerInterfacePart(ClientServerInterfaceType entityType,
          ClientServerInterfaceType libraryReference, String name,
          PortType owner, InterfaceClass interfaceMode)
          : base(entityType,
                 libraryReference, name,
                 owner, interfaceMode)
        {
            InitializeByConstructor();
            this.portOperations.UpdateReflectedCollection(ClientServerEntityType.OperationInterfaceElements);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void Initialize()
        {
            // Both construction paths call this, the ORInitialize constructor and
            // InitializeByConstructor, so a part never lacks its list.
            this.portOperations = new PortOperationList(this);
        }
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void InternalInitialize()
        {
            // The list-changed handler is hooked only when the type's operations can be read;
            // without a type there is nothing to watch.
            if (CheckGetOperationInterfaceElements())
            {
                this.portOperations.SetListChangedEventHandler(this.OperationInterfaceElements);
            }
        }
        /// <summary>
        /// Accepts only server or client port operations: a null element is rejected by DoAssert,
        /// and any other element type ends in an InvalidCastException.
        /// </summary>
        protected override void AddChangedPortInterfaceElement(IPortInterfaceElement portElement)
        {
            DoAssert.IfArgumentNull(portElement, "portElement");
            if ((portElement is PortOperationServer) || (portElement is PortOperationClient))
            {
                // Goes through PortOperations, which checks availability in ThrowOnError mode
                // before handing out the list.
                PortOperations.AddPortInterfaceElement(portElement);
                return;
            }

            throw new InvalidCastException("port element has the wrong type.");
        }
        protected override void ClearPortElementLists()
        {
            // Clears the field directly, bypassing the availability check used by the
            // PortOperations property.
            this.portOperations.Clear();
        }

        /// <inheritdoc />
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // The base icon set is extended with every client-server icon, so both the
                // provided and the required variants can be looked up.
                return base.EntityImages.AddRange(ClientServerInformation.AllIcons);
            }
        }

        /// <inheritdoc />
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Only Provided gets the provided icon; every other mode, Required included, falls
                // through to the required icon.
                if (this.InterfaceMode == InterfaceClass.Provided)
                {
                    return ClientServerInformation.ProvidedDefaultIcon;
                }

                return ClientServerInformation.RequiredDefaultIcon;
            }
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public override bool IsCompatibleInterface(InterfacePart externInterface,
          params EntityMessageContainer[] messages)
        {
            // A null or non-client-server argument yields null here and is handled by the first
            // branch.
            var otherInterface =
            externInterface as ClientServerInterfacePart;
            // Collects the result; later failures set it to false but do not stop the method, so
            // several warnings can be reported in one call.
            var checkOp = true;

            // Every warning goes only into the first message container, and only when one was
            // passed.
            if (otherInterface == null)
            {
                if ((messages != null) && (messages.Length > 0))
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(
                    String.Format(
                    SoftwareSystemsResources.NoClientServerInterfaceTypeErrorProviderString,
                    externInterface)));
                // A non-client-server partner returns at once; operations cannot be compared.
                return false;
            }

            // Both sides are checked before returning, so a missing operation list on each side
            // yields two warnings.
            if (!this.CheckGetOperationInterfaceElements())
            {
                if ((messages != null) && (messages.Length > 0))
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(
                    String.Format(
                    SoftwareSystemsResources.OperationsNotAvailableErrorProviderString, this)));
                checkOp = false;
            }

            if (!otherInterface.CheckGetOperationInterfaceElements())
            {
                if ((messages != null) && (messages.Length > 0))
                    messages[0].AddMessage(new CheckConnectionWarningSubMessage(
                    String.Format(
                    SoftwareSystemsResources.OperationsNotAvailableErrorProviderString,
                    otherInterface)));
                checkOp = false;
            }
            if (checkOp)
            {
                // The counts must match only when both parts have the same mode, the delegation
                // case named by the message; for example, 3 operations against 2 gives false and
                // skips the per-operation match.
                if ((this.InterfaceMode == externInterface.InterfaceMode) &&
                (this.OperationInterfaceElements.Count != otherInterface.OperationInterfaceElements.Count))
                {
                    if ((messages != null) && (messages.Length > 0))
                        messages[0].AddMessage(new CheckConnectionWarningSubMessage(
                            string.Format(
                            SoftwareSystemsResources.DifferentNumberOfOperationsInDelegationConnectionErrorProviderString,
                            this, otherInterface)));
                    checkOp = false;
                }

                if (checkOp)
                {
                    ClientServerInterfacePart requiredInterface;
                    ClientServerInterfacePart providedInterface;
                    // Picks the sides: if this part is Required it is the required side, otherwise
                    // this part is treated as the provided side, including when both parts are
                    // Provided.
                    if (this.InterfaceMode == InterfaceClass.Required)
                    {
                        requiredInterface = this;
                        providedInterface = otherInterface;
                    }
                    else
                    {
                        requiredInterface = otherInterface;
                        providedInterface = this;
                    }
                    // Every required operation needs a same-named compatible provided operation;
                    // extra provided operations are allowed. For required {Get, Clear} against
                    // provided {Get, Set}, Clear is not found, a warning is added and the result
                    // is false.
                    foreach (OperationPart requiredOp in requiredInterface.OperationInterfaceElements)
                    {
                        var providedOp = providedInterface.OperationInterfaceElements.FindOperation(requiredOp.Name);
                        // The short circuit calls IsCompatibleInterfaceElement only for a found
                        // operation; that call also receives messages and may add its own entries.
                        if ((providedOp == null) ||
                          (!requiredOp.IsCompatibleInterfaceElement(providedOp, messages)))
                        {
                            if ((messages != null) && (messages.Length > 0))
                                messages[0].AddMessage(new CheckConnectionWarningSubMessage(
                                String.Format(
                                SoftwareSystemsResources.ProvidedOperationIsMissingErrorProviderString,
                                requiredOp, requiredInterface)));

                            // The loop keeps going after a failure, so every missing or
                            // incompatible operation is reported, not just the first one.
                            checkOp = false;
                        }
                    }
                }
            }
            return checkOp;
        }

        /// <inheritdoc />
        public override string ElementType
        {
            get
            {
                // A provided part is labeled as a server and any other mode as a client, the same
                // split as the icons.
                if (InterfaceMode == InterfaceClass.Provided)
                    return SoftwareSystemsResources.ServerInterfaceElementType;

                return SoftwareSystemsResources.ClientInterfaceElementType;
            }
        }

        /// <summary>
        /// Runs the base handling first, so the new type is in place before the port list is
        /// resynchronized against its operations.
        /// </summary>
        protected override void EntityTypeChanged()
        {
            base.EntityTypeChanged();
            // The null test skips the resync while the list has not been created yet; an
            // unreadable type also skips it.
            if (CheckGetOperationInterfaceElements() && (this.portOperations != null))
            {
                this.portOperations.UpdateReflectedCollectionAfterTypeChange(OperationInterfaceElements);

            }
        }

        #region Constructor
        #region Standard

        /// <summary>
        /// Creates a new instance for generic use (such as data binding or OR mapping).
        /// </summary>
        /// <param name = "init">Default initialization</param>
        public ClientServerInterfacePart(ORInitialize init) : base(init)
        {
            // Only creates the empty port list; hooking the list handler and registering roles
            // happen later in InitializeByORMapper.
            Initialize();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientServerInterfacePart" /> class.
        /// </summary>
        /// <param name="source">A item to clone from.</param>
        /// <param name="copyKind">Describes the kind of the copy.</param>
        /// <param name="copyProtocol">An explicit object to protocol the copy process, use null for implicit protocol.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected ClientServerInterfacePart(ClientServerInterfacePart source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {

            // The base copy constructor has already copied the inherited state before this switch
            // runs.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // Deep copying passes the shared copy protocol, so objects already copied in
                    // this operation are reused rather than duplicated.
                    this.portOperations = source.portOperations.DeepCopy(copyProtocol) as PortOperationList;

                    break;
                case CopyKind.ShallowCopy:
                    this.portOperations = source.portOperations.ShallowCopy() as PortOperationList;

                    break;
                // Any CopyKind other than deep or shallow is rejected with an ArgumentException.
                default:
                    {
                        string message = string.Format(CultureInfo.CurrentCulture, "{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(message);
                    }
            }
            // The copied list is pointed at this new part as its owner.
            portOperations.UpdateOwnerInterfaceAfterCopy(this);
        }

        #endregion
        #region Check

        /// <summary>
        /// Checks whether the <i>ClientServerEntityType</i> property is available.
        /// </summary>
        /// <param name="messages">
        /// A container for additional information about the result of the
        /// check, see <see cref="Messaging">Messaging</see>, optional
        /// </param>
        /// <returns>
        /// <b>true</b> if the <i>ClientServerEntityType</i> is available, otherwise
        /// <b>false</b>.
        /// </returns>
        public bool CheckGetClientServerEntityType(
            params EntityMessageContainer[] messages)
        {
            // The public form always uses ReturnOnError, so it reports failure by returning false.
            return CheckGetClientServerEntityType(
                ErrorHandlingEnum.ReturnOnError, messages);
        }

        internal bool CheckGetClientServerEntityType(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {

            // In ShowError mode the old Gui error text is removed first, so only the result of
            // this check remains.
            if (errorHandling == ErrorHandlingEnum.ShowError)
            {
                PropertyErrorMessages.Remove("ClientServerEntityTypeGui");
            }

            // The availability of the client-server type is exactly that of the inherited
            // interface entity type.
            bool checkResult =
                CheckGetInterfaceEntityType(errorHandling, messages);
            return checkResult;
        }

        /// <summary>
        /// Checks whether the <i>ClientServerLibraryReference</i> property is
        /// available.
        /// </summary>
        /// <param name="messages">
        /// A container for additional information about the result of the
        /// check, see <see cref="Messaging">Messaging</see>, optional
        /// </param>
        /// <returns>
        /// <b>true</b> if the <i>ClientServerLibraryReference</i> is available,
        /// otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetClientServerLibraryReference(
            params EntityMessageContainer[] messages)
        {
            return CheckGetClientServerLibraryReference(
                ErrorHandlingEnum.ReturnOnError, messages);
        }

        internal bool CheckGetClientServerLibraryReference(
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {

            if (errorHandling == ErrorHandlingEnum.ShowError)
            {
                // Same pattern as the entity type: clear the stale Gui error, then defer to the
                // inherited library reference check.
                PropertyErrorMessages.Remove("ClientServerLibraryReferenceGui");
            }

            bool checkResult =
                CheckGetInterfaceLibraryReference(errorHandling, messages);
            return checkResult;
        }

        /// <summary>
        /// Checks in two stages: this part must have a non-null type, and the type must report its
        /// own operations as available.
        /// </summary>
        internal bool CheckGetOperationInterfaceElements(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowError)
            {
                PropertyErrorMessages.Remove("OperationInterfaceElementsGui");
            }
            bool checkResult =
            CheckOperationInterfaceElements(errorHandling, messages);

            if (checkResult)
            {
                // The second stage runs only when the first passed, so the type is not null here.
                checkResult = checkResult && this.ClientServerEntityType.CheckGetOperationInterfaceElements(errorHandling, messages);
                if (!checkResult && (errorHandling == ErrorHandlingEnum.ShowError))
                {
                    // In ShowError mode the type's own error text for the property, read through
                    // its IDataErrorInfo indexer, is copied onto this part's Gui key.
                    PropertyErrorMessages.Append(
                      "OperationInterfaceElementsGui",
                      ((IDataErrorInfo)this.ClientServerEntityType)["OperationInterfaceElementsGui"]);
                }
            }
            return checkResult;
        }

        /// <summary>
        /// Checks whether the <i>OperationInterfaceElements</i> property is
        /// available.
        /// </summary>
        /// <param name="messages">
        /// A container for additional information about the result of the
        /// check, see <see cref="Messaging">Messaging</see>, optional
        /// </param>
        /// <returns>
        /// <b>true</b> if the <i>OperationInterfaceElements</i> is available,
        /// otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetOperationInterfaceElements(
            params EntityMessageContainer[] messages)
        {
            // The public form always uses ReturnOnError.
            return CheckGetOperationInterfaceElements(
                ErrorHandlingEnum.ReturnOnError, messages);
        }

        /// <summary>
        /// Checks whether the <i>PortOperations</i> property is
        /// available.
        /// </summary>
        /// <param name="messages">
        /// A container for additional information about the result of the
        /// check, see <see cref="Messaging">Messaging</see>, optional
        /// </param>
        /// <returns>
        /// <b>true</b> if the <i>PortOperations</i> is available,
        /// otherwise <b>false</b>.
        /// </returns>
        public bool CheckGetPortOperations(
            params EntityMessageContainer[] messages)
        {
            return CheckGetPortOperations(
                ErrorHandlingEnum.ReturnOnError, messages);
        }

        internal bool CheckGetPortOperations(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowError)
            {
                PropertyErrorMessages.Remove("PortOperationsGui");
            }
            // Port operation availability is decided by the inherited port interface element
            // check; this class adds no condition.
            bool checkResult =
            CheckGetPortInterfaceElements(errorHandling, messages);
            return checkResult;
        }

        /// <summary>
        /// Covers the case where the inherited type check succeeds but the type is still null,
        /// which must count as unavailable.
        /// </summary>
        private bool CheckOperationInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {

            bool checkResult =
            CheckGetClientServerEntityType(errorHandling, messages);
            // Reading ClientServerEntityType runs the type check again, in ThrowOnError mode.
            if (checkResult && (this.ClientServerEntityType == null))
            {
                checkResult = false;
                // ThrowOnError throws with the property and its missing prerequisite; ShowError
                // records a formatted message; ReturnOnError only returns false.
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowOnError:
                        throw new PropertyNotAvailableException
                        ("OperationInterfaceElements",
                          "ClientServerEntityType");
                    case ErrorHandlingEnum.ShowError:
                        string errmsg =
                          string.Format(
                            CultureInfo.CurrentCulture,
                            EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                            "OperationInterfaceElements");
                        PropertyErrorMessages.Append(
                          "OperationInterfaceElementsGui", errmsg);
                        break;
                }

                // Reached in the non-throwing modes only, and adds a message to the first
                // container if one was passed.
                if ((messages != null) && (messages.Length > 0))
                    messages[0].AddMessage(
                      new PropertyNotAvailableErrorMessage(
                        "OperationInterfaceElements",
                        "ClientServerEntityType"));
            }
            return checkResult;
        }
        #endregion

        #region Get
        /// <summary>
        /// Gets the interface type.
        /// </summary>
        [CategoryAttribute("Debug")]
        public ClientServerInterfaceType ClientServerEntityType
        {
            [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
            get
            {
                ClientServerInterfaceType value;
                // Uses ThrowOnError; if the check returns false without throwing, the property
                // yields null.
                TryGetClientServerEntityType(out value, ErrorHandlingEnum.ThrowOnError);
                return value;
            }
        }
        /// <summary>
        /// Gets the library reference to an interface type in the library.
        /// </summary>
        [CategoryAttribute("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ClientServerLibraryReference
        {
            [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
            get
            {
                ObjectReference value;
                // Same ThrowOnError read as the entity type, but for the library reference.
                TryGetClientServerLibraryReference(out value, ErrorHandlingEnum.ThrowOnError);
                return value;
            }

        }
        /// <summary>
        /// Gets the library reference's target.
        /// </summary>
        [CategoryAttribute("Debug")]
        public ClientServerInterfaceType ClientServerLibraryReferenceTarget
        {
            [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
            get
            {
                ObjectReference value;
                TryGetClientServerLibraryReference(out value, ErrorHandlingEnum.ThrowOnError);
                // The as cast yields null when the reference points at something that is not a
                // client-server interface type.
                return value.Target as ClientServerInterfaceType;
            }


        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the existing clone when this part was already copied in the same operation,
            // which keeps shared references and cycles intact; copyProtocol must not be null.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ClientServerInterfacePart clone = new ClientServerInterfacePart(this,
            CopyKind.DeepCopy, copyProtocol);
            // The clone is finished with the OR-mapper initialization, which hooks handlers and
            // registers roles but does not call MakePersistent.
            clone.InitializeByORMapper();
            return clone;
        }
        private ClientServerInterfaceType GetClientServerEntityType()
        {
            // A direct cast, so an inherited entity type of any other kind throws
            // InvalidCastException.
            return (ClientServerInterfaceType)this.InterfaceEntityType;
        }

        private ObjectReference GetClientServerLibraryReference()
        {
            // The Get helpers do no checks of their own; they are called only from the TryGet
            // methods after a successful check.
            return this.InterfaceLibraryReference;
        }
        private ClientServerInterfaceType.OperationList GetOperationInterfaceElements()
        {
            // Returns the type's operation list as the type exposes it; the part keeps no list of
            // its own operations.
            return this.ClientServerEntityType.OperationInterfaceElements;
        }

        private PortOperationList GetPortOperations()
        {
            return this.portOperations;

        }

        /// <summary>
        /// The order matters: the list must exist before the handler is hooked, and both before
        /// roles are registered and the part is made persistent.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
            // The exact-type tests keep these steps from running here when a derived class is
            // being constructed.
            if (this.GetType() == typeof(ClientServerInterfacePart))
            {
                InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(ClientServerInterfacePart))
            {
                MakePersistent();
            }

        }

        /// <inheritdoc />
        public override void InitializeByORMapper()
        {
            // The loading path repeats the hook and the role registration but never calls
            // MakePersistent.
            base.InitializeByORMapper();

            InternalInitialize();

            if (this.GetType() == typeof(ClientServerInterfacePart))
            {
                InitializeSubsettedRolls();
            }

        }

        /// <inheritdoc />
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<PortInterfaceElement>)(this.PortInterfaceElements)).RegisterEntityList((IEntityList)(this.portOperations));
            // The port operation list has just been added to the PortInterfaceElements union, so
            // the union includes it before the base registration runs.
            base.InitializeSubsettedRolls();
        }

        #endregion

        #region Property

        #region Sub
        /// <summary>
        /// Gets the operation interface elements.
        /// </summary>
        [CategoryAttribute("Debug")]
        public ClientServerInterfaceType.OperationList OperationInterfaceElements
        {
            [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
            get
            {
                ClientServerInterfaceType.OperationList value;
                // Uses ThrowOnError, like the other Debug-category properties.
                TryGetOperationInterfaceElements(out value, ErrorHandlingEnum.ThrowOnError);
                return value;
            }
        }
        /// <summary>
        /// Gets the operation interface elements.
        /// </summary>
        [CategoryAttribute("Content")]
        public ClientServerInterfaceType.OperationList OperationInterfaceElementsGui
        {
            [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
            get
            {
                ClientServerInterfaceType.OperationList value;
                // Uses ShowError: a failed check yields null and leaves a message under
                // OperationInterfaceElementsGui instead of throwing.
                TryGetOperationInterfaceElements(out value, ErrorHandlingEnum.ShowError);
                return value;
            }
        }
        /// <summary>
        /// Gets the port interface elements.
        /// </summary>
        [CategoryAttribute("Debug")]
        public ClientServerInterfacePart.PortOperationList PortOperations
        {
            [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
            get
            {
                ClientServerInterfacePart.PortOperationList value;
                // Hands out the field itself once CheckGetPortOperations passes, in ThrowOnError
                // mode.
                TryGetPortOperations(out value, ErrorHandlingEnum.ThrowOnError);
                return value;
            }
        }
        #endregion

        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                // Starts from the base wrapper items, so inherited properties keep their entries.
                List<EntityBase.PropertyEventWrapperItem> list =
                  new List<EntityBase.PropertyEventWrapperItem>(
                    base.PropertyChangedWrapperItems);
                // The extra item is added only when the type can be read, linking the type's
                // OperationInterfaceElements to the same-named property of this part.
                if (CheckGetClientServerEntityType())
                {
                    list.Add(
                      new PropertyEventWrapperItem(
                        this.ClientServerEntityType, "OperationInterfaceElements",
                        "OperationInterfaceElements"));
                }
                return list;
            }
        }

        #region Public


        // Clone function
        [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        /// <inheritdoc />
        public override object ShallowCopy()
        {
            // A shallow copy passes no copy protocol, then InitializeShallowCopy finishes the
            // clone using this part as the source.
            var clone = new ClientServerInterfacePart(this, CopyKind.ShallowCopy, null);
            clone.InitializeShallowCopy(this);
            return clone;
        }

        #endregion
        #region Internal

        private bool TryGetClientServerEntityType(out ClientServerInterfaceType value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
        {
            // The TryGet methods share one pattern: run the check in the given mode, then read
            // through the Get helper, or return false with a null value.
            bool result = true;
            if (CheckGetClientServerEntityType(errorHandling, messages))
            {
                value = GetClientServerEntityType();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Gets the interface type.
        /// </summary>
        /// <param name="value">
        /// Returns the property value, or <b>null</b> (<b>Nothing</b> in Visual
        /// Basic) if an error occurs.
        /// </param>
        /// <param name="messages">
        /// A container for additional information about the result of the read
        /// operation, see <see cref="Messaging">Messaging</see>, optional
        /// </param>
        /// <returns>
        /// <b>true</b> if reading was successfull, otherwise <b>false</b>.
        /// </returns>
        public bool TryGetClientServerEntityType(out ClientServerInterfaceType value,
            params EntityMessageContainer[] messages)
        {
            // Public form with ReturnOnError, so failure is reported only by the return value and
            // messages.
            return TryGetClientServerEntityType(
                out value, ErrorHandlingEnum.ReturnOnError, messages);
        }

        private bool TryGetClientServerLibraryReference(out ObjectReference value,
        ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
        {
            bool result = true;
            if (CheckGetClientServerLibraryReference(errorHandling, messages))
            {
                // Reached only after the library reference check passed in the given mode.
                value = GetClientServerLibraryReference();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Gets the library reference to an interface type in the
        /// library.
        /// </summary>
        /// <param name="value">
        /// Returns the property value, or <b>null</b> (<b>Nothing</b> in Visual
        /// Basic) if an error occurs.
        /// </param>
        /// <param name="messages">
        /// A container for additional information about the result of the read
        /// operation, see <see cref="Messaging">Messaging</see>, optional
        /// </param>
        /// <returns>
        /// <b>true</b> if reading was successfull, otherwise <b>false</b>.
        /// </returns>
        public bool TryGetClientServerLibraryReference(out ObjectReference value,
            params EntityMessageContainer[] messages)
        {
            return TryGetClientServerLibraryReference(
                out value, ErrorHandlingEnum.ReturnOnError, messages);
        }

        private bool TryGetOperationInterfaceElements(
            out ClientServerInterfaceType.OperationList value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {

            bool result = true;
            if (CheckGetOperationInterfaceElements(
                errorHandling, messages))
            {
                // Reached only after both stages of the operation check passed, so the type is not
                // null here.
                value = GetOperationInterfaceElements();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Returns a value of the OperationInterfaceElements property.
        /// </summary>
        /// <param name="value">On success, returns the value of the
        /// OperationInterfaceElements property, otherwise
        /// <b>null</b>.</param>
        /// <param name="messages">
        /// A <see cref="EntityMessageContainer"/> for collecting additional
        /// information about the result of the read operation.<br/>
        /// Specify a collector via the following line:<blockquote>new
        /// EntityMessageContainer( /*collector arguments*/ )</blockquote>For
        /// further information see <see
        /// cref="Messaging">Messaging</see>.
        /// </param>
        /// <returns>
        /// <b>true</b> if the value is assigned to the out parameter,
        /// otherwise <b>false</b>.
        /// </returns>
        public bool TryGetOperationInterfaceElements(
            out ClientServerInterfaceType.OperationList value,
            params EntityMessageContainer[] messages)
        {
            return TryGetOperationInterfaceElements(
              out value, ErrorHandlingEnum.ReturnOnError, messages);
        }

        private bool TryGetPortOperations(
            out ClientServerInterfacePart.PortOperationList value,
            ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {

            bool result = true;
            if (CheckGetPortOperations(
                errorHandling, messages))
            {
                // Returns the field itself, not a copy, once the inherited port element check
                // passes.
                value = GetPortOperations();
            }
            else
            {
                result = false;
                value = null;
            }
            return result;
        }

        /// <summary>
        /// Returns a value of the PortOperations property.
        /// </summary>
        /// <param name="value">On success, returns the value of the
        /// PortOperations property, otherwise
        /// <b>null</b>.</param>
        /// <param name="messages">
        /// A <see cref="EntityMessageContainer"/> for collecting additional
        /// information about the result of the read operation.<br/>
        /// Specify a collector via the following line:<blockquote>new
        /// EntityMessageContainer( /*collector arguments*/ )</blockquote>For
        /// further information see <see
        /// cref="Messaging">Messaging</see>.
        /// </param>
        /// <returns>
        /// <b>true</b> if the value is assigned to the out parameter,
        /// otherwise <b>false</b>.
        /// </returns>
        public bool TryGetPortOperations(
            out ClientServerInterfacePart.PortOperationList value,
            params EntityMessageContainer[] messages)
        {
            return TryGetPortOperations(
              out value, ErrorHandlingEnum.ReturnOnError, messages);
        }


        #endregion
        #endregion
        #endregion



        #region InnerTypes

        /// <summary>
        /// Represents the list of port operations of a client-server interface part.
        /// </summary>
        [SerializableAttribute]
        public class PortOperationList : PortInterfaceElementCollection<PortOperation, OperationPart>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="PortOperationList"/> class.
            /// </summary>
            /// <param name="owner">An parent of the collection.</param>
            /// <param name="connectedCollection">The corresponding collection</param>
            public PortOperationList(InterfacePart owner,
              InterfaceElementCollection<OperationPart> connectedCollection)
              : base(owner, connectedCollection)
            {
                // The connected collection links this list to the interface elements it mirrors;
                // registration follows in InitializeByConstructor.
                InitializeByConstructor();
            }
            /// <summary>
            /// Initializes a new instance of the <see cref="PortOperationList"/> class.
            /// </summary>
            /// <param name="owner">An parent of the collection.</param>
            public PortOperationList(InterfacePart owner)
                : base(owner)
            {
                // Without a connected collection; the owning part later fills the list from its
                // type's operations.
                InitializeByConstructor();
            }
            /// <summary>
            /// Initializes a new instance of the <see cref="PortOperationList" /> class.
            /// </summary>
            /// <param name="source">A item to clone from.</param>
            /// <param name="copyKind">Describes the kind of the copy.</param>
            /// <param name="copyProtocol">An explicit object to protocol the copy process, use null for implicit protocol.</param>
            protected PortOperationList(PortOperationList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
            {

                // The base copy constructor does all the copying; both known kinds add nothing
                // here, and any other kind throws ArgumentException.
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        {

                            break;
                        }
                    case CopyKind.ShallowCopy:
                        {

                            break;
                        }
                    default:
                        {
                            string message = string.Format(CultureInfo.CurrentCulture, "{0} is not a valid enum for CopyKind", copyKind.ToString());
                            throw new ArgumentException(message);
                        }
                }
            }
#pragma warning disable 1591
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                // Reuses a clone already made in the same copy operation, so the list is copied
                // only once.
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                PortOperationList clone = new PortOperationList(this, CopyKind.DeepCopy, copyProtocol);
                clone.InitializeByORMapper();
                return clone;
            }
#pragma warning restore 1591

            private void InitializeByConstructor()
            {
                // Registers roles only for this exact type, so a derived list's constructor does
                // not have them run here.
                if (this.GetType() == typeof(PortOperationList))
                {
                    InitializeSubsettedRolls();
                }
            }

#pragma warning disable 1591
            /// <inheritdoc />
            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
            public override object ShallowCopy()
            {
                // A shallow copy has no copy protocol and is finished with the same OR-mapper
                // initialization as a deep copy.
                PortOperationList clone = new PortOperationList(this, CopyKind.ShallowCopy, null);
                clone.InitializeByORMapper();
                return clone;
            }
#pragma warning restore 1591


        }

        #endregion


    }
}
