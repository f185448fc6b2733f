using System;
using System.Collections.Generic;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Instance of an <see cref="Operation"/> which can be exchanged via <see cref="CSInterface"/>-s.
    /// </summary>
    [Serializable]
    [NotificationDelegation("OperationOwnerType", "InterfaceElementOwnerType")]
    [NotificationDelegation("OperationEntityType", "InterfaceElementEntityType")]
    [NotificationDelegation("OperationLibraryReference", "InterfaceElementLibraryReference")]
    public class OperationPart : InterfaceElementPart, IOperationPart
    {
        /// <summary>
        /// These keys are the Gui property names under which PropertyErrorMessages stores and
        /// clears errors. They must match the names the GUI binds to, or messages will not show up.
        /// </summary>
        private const string ArgumentsPropertyName = "ArgumentsGui";

        private const string OperationEntityTypePropertyName = "OperationEntityTypeGui";
        private const string OperationLibraryReferencePropertyName = "OperationLibraryReferenceGui";
        private const string OperationOwnerTypePropertyName = "OperationOwnerTypeGui";

        /// <summary>
        /// Gets an <see cref="T:System.Drawing.Image"/> with an <b>Operation</b> image of the same size as of the images in <see cref="P:DefaultImageInformation"/>.
        /// </summary>
        /// <returns>Valid <see cref="T:System.Drawing.Image"/> with an <b>Operation</b> image.</returns>
        public static Image DefaultEntityIcon
        {
            get
            {
                return OperationInformation.DefaultIcon.Value;
            }
        }

        /// <summary>
        /// Creates an unique <see cref="P:OperationEntityType"/> with support for arguments.
        /// </summary>
        /// <param name="owner">Container, which will host the <see cref="P:OperationEntityType"/>.</param>
        /// <returns>An unique operation entity type.</returns>
        private static OperationType DefaultType(ClientServerInterfaceType owner)
        {
            // The name is derived first, so the new type and the new part share the same unique
            // name.
            return DefaultType(DefaultName(owner));
        }

        /// <summary>
        /// Creates an unique <see cref="P:OperationEntityType"/> with support for arguments.
        /// </summary>
        /// <param name="name">of the <see cref="P:OperationEntityType"/>.</param>
        /// <returns>An unique operation entity type.</returns>
        private static OperationType DefaultType(string name)
        {
            // The type is created with a null second argument. Its arguments start out empty, as
            // far as this constructor shows.
            return new OperationType(name, null);
        }

        /// <summary>
        /// Creates an unique <see cref="P:Name"/> of an <see cref="OperationPart"/> which will be invalid <see cref="CIdentifier"/>.
        /// </summary>
        /// <param name="owner">Corresponding <see cref="NamespacePart"/> where new <see cref="P:Name"/> should be unique.</param>
        /// <returns>Valid <see cref="CIdentifier"/>.</returns>
        private static string DefaultName(Namespace owner) 
        {
            return DefaultName(owner, null);
        }

        /// <summary>
        /// Creates an unique <see cref="P:Name"/> of an <see cref="OperationPart"/> which will be invalid <see cref="CIdentifier"/>.
        /// </summary>
        /// <param name="owner">Corresponding <see cref="NamespacePart"/> where new <see cref="P:Name"/> should be unique.</param>
        /// <param name="proposalName">Proposal name for the new valid <see cref="CIdentifier"/>.</param>
        /// <returns>Valid <see cref="CIdentifier"/>.</returns>
        private static string DefaultName(Namespace owner, string proposalName) 
        {
            // The name starts from the resource prefix and is made unique within owner. With a
            // null proposal, as passed by the one-argument overload, only the prefix is used.
            return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.OperationPrefix, proposalName);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        /// <exclude/>
        /// <param name="owner">Internal.</param>
        internal OperationPart(ClientServerInterfaceType owner)
            : this(DefaultName(owner), owner)
        {
        }

        /// <summary>
        ///  For internal use only. Created an OperationPart.
        /// </summary>
        /// <exclude/>
        /// <param name="name">Internal.</param>
        /// <param name="owner">Internal.</param>
        internal OperationPart(string name, ClientServerInterfaceType owner)
            : this (DefaultType(name),name, owner)
        {
        }

        /// <summary>
        /// Internal.
        /// </summary>
        /// <exclude/>
        /// <param name="entityType">Internal.</param>
        /// <param name="name">Internal.</param>
        /// <param name="owner">Internal.</param>
        private OperationPart(OperationType entityType, string name, ClientServerInterfaceType owner)
            : base(entityType, null, name, owner)
        {
            // This runs only after the base constructor has set the type, the name and the owner,
            // which the initialisation depends on.
            InitializeByConstructor();
        }  
                
        /// <summary>
        /// Creates a <see cref="T:torneTec.SystemDesk.Core.Entities.SoftwareSystems.Interface.IPortInterfaceElement"/> from <see cref="T:torneTec.SystemDesk.Core.Entities.SoftwareSystems.InterfaceElements.IInterfaceElement"/> and <see cref="InterfacePart"/>
        /// </summary>
        /// <param name="owner">Owner of the <see cref="T:torneTec.SystemDesk.Core.Entities.SoftwareSystems.Interface.IPortInterfaceElement"/></param>
        /// <returns>Created <see cref="T:torneTec.SystemDesk.Core.Entities.SoftwareSystems.Interface.IPortInterfaceElement"/></returns>
        public override IPortInterfaceElement CreatePortInterfaceElement(InterfacePart owner)
        {
            // An owner that is not a ClientServerInterfacePart becomes null through as. The
            // private overload then throws an ArgumentNullException for "owner", not a type error.
            return CreatePortInterfaceElement(owner as ClientServerInterfacePart);
        }

        private IPortInterfaceElement CreatePortInterfaceElement(ClientServerInterfacePart owner)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }

            // The interface mode decides the port side. Provided gives the server element,
            // Required gives the client element, and any other mode throws.
            switch (owner.InterfaceMode)
            {
                case InterfaceClass.Provided:
                    return new PortOperationServer(this, owner);
                case InterfaceClass.Required:
                    return new PortOperationClient(this, owner);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Creates a default name.
        /// </summary>
        /// <param name="namespaceContext">Name space for the implicit definition of a unique name.</param>
        /// <returns>Default name.</returns>
        protected override string CreateDefaultName(Namespace namespaceContext)
        {
            // Default names for this element always come from the operation prefix.
            return DefaultName(namespaceContext);
        }

        ///<summary>
        /// Contains images with additional information (overlays).
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // The base images are extended with the operation overlays, so callers see both
                // sets.
                return base.EntityImages.AddRange(OperationInformation.AllIcons);
            }
        }

        /// <summary>
        ///<summary>
        /// Additional Information with the matching images
        /// <remarks><seealso cref="T:torneTec.SystemDesk.Core.Entities.EntityFoundation.IEntityPart"/></remarks></summary>
        /// <returns>A <see cref="T:System.Collections.Generic.KeyValuePair"/> containing the necessary information to bind the icon.</returns>
        /// </returns>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return OperationInformation.DefaultIcon; }
        }

        public override bool IsCompatibleInterfaceElement(InterfaceElementPart externInterfaceElement, params EntityMessageContainer[] messages)
        {
            OperationPart externOp = externInterfaceElement as OperationPart;

            bool compatible = (externOp != null);

            // The conditions short-circuit. If externOp is null, neither name check runs. If this
            // part's name check fails, the other part's name is not checked and adds no messages.
            // Names are compared with string ==, which is ordinal and case-sensitive, so "Read"
            // and "read" do not match.
            compatible = compatible && (this.CheckGetName(messages) && externOp.CheckGetName(messages) && this.Name == externOp.Name);
            // The argument counts must be equal before the pairwise loop runs. This keeps the
            // index valid for both lists.
            compatible = compatible && (this.CheckGetArguments(messages) && externOp.CheckGetArguments(messages) && this.Arguments.Count == externOp.Arguments.Count);

            if (compatible)
            {
                // The comparison is by position. Argument i is matched only with argument i of the
                // other operation, so the lists (a, b) and (b, a) count as compatible only if a
                // matches b and b matches a.
                for (int i = 0; i < this.Arguments.Count; i++ )
                {
                    if (!this.Arguments[i].IsCompatibleArgument(externOp.Arguments[i], messages))
                    {
                        // The loop stops at the first incompatible pair. Later arguments are never
                        // checked and add no messages.
                        return false;
                    }
                }
            }

            return compatible;
        }


        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool valid = base.InternalCheckSetName(value, errorHandling, messages);
            // The operator &= does not short-circuit. Both the base name check and the C
            // identifier check always run, so messages from both reach the caller even when the
            // first check fails.
            valid &= InternalCheckSetNameCIdentifier(value, errorHandling, messages);

            return valid;
        }

        /// <summary>
        /// For internal use only. Initializes an OperationPart from NPersist.
        /// </summary>
        /// <exclude/>
        /// <param name="init">Initialization parameter for NPersist.</param>
        public OperationPart(ORInitialize init) : base(init) { }

        /// <summary>
        /// Supports copying the specified source by using the given copy kind and copy protocol. 
        /// </summary>
        /// <exclude/>
        /// <param name="source">The source object.</param>
        /// <param name="copyKind">The copy kind.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected OperationPart(OperationPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only deep and shallow copies are allowed. The base constructor has already run by
            // the time an unknown kind throws here.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string strExceptionMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(strExceptionMessage);
            }
        }

        /// <summary>
        /// <para>Gets or sets the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType.OperationArgumentList" /> of the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</para>
        /// </summary>
        /// <remarks><para>An abbreviation of <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.ArgumentsGui" />. For the GUI you should always use <b>ArgumentsGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.ArgumentsGui" />. You may check <b>Arguments</b> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para></remarks>
        /// <value>An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType.OperationArgumentList" />. This property takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</value>
        [System.ComponentModel.Category("Debug")]
        public virtual OperationType.OperationArgumentList Arguments
        {
            get
            {
                OperationType.OperationArgumentList value;
                // With ThrowException, an unavailable value throws here, so the out value is never
                // returned as null.
                this.TryGetArguments(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }
        /// <summary>
        /// <para>Returns the same result as <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" />. For the GUI you should always use <b>ArgumentsGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" />. You may check <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" /> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para>
        /// </summary>
        /// <value>An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType.OperationArgumentList" />. This property takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</value>
        [System.ComponentModel.Category("Content")]
        public virtual OperationType.OperationArgumentList ArgumentsGui
        {
            get
            {
                OperationType.OperationArgumentList value;
                // With RaiseMessage, an unavailable value stores a GUI message under ArgumentsGui
                // and returns null instead of throwing.
                this.TryGetArguments(out value, ErrorHandlingEnum.RaiseMessage);
                return value;
            }
        }

        /// <summary>
        /// This check makes sure OperationEntityType can be read and is not null. Only then can
        /// Arguments be taken from it. With ThrowException it throws, and with RaiseMessage it
        /// stores a GUI message. In every mode it adds one message to the first container, if any
        /// container was passed.
        /// </summary>
        bool CheckArguments(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool valid = this.CheckGetOperationEntityType(errorHandling, messages);
            // The entity type check can pass and still leave a null value. In that case the
            // arguments are reported as unavailable rather than dereferenced.
            if (valid && this.OperationEntityType == null)
            {
                valid = false;
                switch(errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Arguments", "OperationEntityType");
                    case ErrorHandlingEnum.StorePropertyErrorOutput:
                        string errorMessage = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Arguments");
                        this.PropertyErrorMessages.Append(ArgumentsPropertyName, errorMessage);
                        break;
                    default:
                        break;
                }
                // Only messages[0] receives the message, and only when the caller passed at least
                // one container. The ThrowException branch never gets here because it throws
                // first.
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("Arguments", "OperationEntityType"));
                }
            }
            return valid;
        }
       
        internal virtual bool CheckGetArguments(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The stale GUI message for Arguments is cleared before the check runs again. This way
            // only errors from the current check remain visible.
            if (errorHandling == ErrorHandlingEnum.RaiseMessage)
            {
                this.PropertyErrorMessages.Remove(ArgumentsPropertyName);
            }
            // This call guarantees a non-null OperationEntityType before it is dereferenced below.
            bool valid = CheckArguments(errorHandling, messages);
            if (valid)
            {
                valid = valid && this.OperationEntityType.CheckGetArguments(errorHandling, messages);
                if (!valid && errorHandling == ErrorHandlingEnum.RaiseMessage)
                {
                    // The type's own error text for the same property key is copied into this
                    // part's messages. The GUI then shows why the type's arguments are
                    // unavailable.
                    this.PropertyErrorMessages.Append(ArgumentsPropertyName, ((System.ComponentModel.IDataErrorInfo)this.OperationEntityType)[ArgumentsPropertyName]);
                }
            }
            // This extension hook runs only after every built-in check has passed.
            valid = valid && this.InternalCheckGetArguments(errorHandling, messages);

            return valid;
        }

        /// <summary>
        /// <para>Checks whether the <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" /> value can be returned.</para>
        /// </summary>
        /// <param name="messages">Contains correctness messages (<see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />) for the check. This parameter is optional.</param>
        /// <returns>True, if <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" /> can be returned.</returns>
        public virtual bool CheckGetArguments(params EntityMessageContainer[] messages)
        {
            // The ReturnBoolean mode only reports the result. GUI messages are neither cleared nor
            // added.
            return CheckGetArguments(ErrorHandlingEnum.ReturnBoolean, messages);
        }
        /// <summary>
        /// <para>Gets or sets the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType" /> of the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</para>
        /// </summary>
        /// <remarks><para>An abbreviation of <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationEntityTypeGui" />. For the GUI you should always use <b>OperationEntityTypeGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationEntityTypeGui" />. You may check <b>OperationEntityType</b> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para></remarks>
        /// <value>An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType" />. This property takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</value>
        [System.ComponentModel.Category("Debug")]
        public OperationType OperationEntityType
        {
            get
            {
                OperationType value;
                this.TryGetOperationEntityType(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }
        /// <summary>
        /// <para>Checks whether the <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationEntityType" /> value can be returned.</para>
        /// </summary>
        /// <param name="messages">Contains correctness messages (<see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />) for the check. This parameter is optional.</param>
        /// <returns>True, if <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationEntityType" /> can be returned.</returns>
        public bool CheckGetOperationEntityType(params EntityMessageContainer[] messages)
        {
            return CheckGetOperationEntityType(ErrorHandlingEnum.ReturnBoolean, messages);
        }
        internal bool CheckGetOperationEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clearing happens only in RaiseMessage mode. The other modes leave earlier GUI
            // messages as they are.
            if (errorHandling == ErrorHandlingEnum.RaiseMessage)
            {
                this.PropertyErrorMessages.Remove(OperationEntityTypePropertyName);
            }
            // The inherited entity type must be readable first. After that it must also be an
            // OperationType, which the subsetted check confirms.
            bool valid = CheckGetInterfaceElementEntityType(errorHandling, messages);
            valid = valid && InternalCheckGetOperationEntityType(errorHandling, messages);
            return valid;
        }
        /// <summary>
        /// <para>Gets or sets the <see cref="P:torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.Target" /> of the <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReference" />.</para>
        /// </summary>
        /// <remarks><para>An abbreviation of <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReferenceGui" />. For the GUI you should always use <b>OperationLibraryReferenceGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReferenceGui" />. You may check <b>OperationLibraryReference</b> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para></remarks>
        /// <value>An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType" />. This property takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</value>
        [System.ComponentModel.Category("Debug")]
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OperationLibraryReference
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value;
                this.TryGetOperationLibraryReference(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }
        /// <summary>
        /// <para>Gets or sets the <see cref="P:torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.Target" /> of the <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReference" />.</para>
        /// </summary>
        /// <remarks><para>An abbreviation of <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReferenceTargetGui" />. For the GUI you should always use <b>OperationLibraryReferenceTargetGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReferenceTargetGui" />. You may check <b>OperationLibraryReferenceTarget</b> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para></remarks>
        /// <value>An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType" />. This property takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</value>
        [System.ComponentModel.Category("Debug")]
        public OperationType OperationLibraryReferenceTarget
        {
            get
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value;
                this.TryGetOperationLibraryReference(out value, ErrorHandlingEnum.ThrowException);
                // A failed check throws before this line. A target that is not an OperationType
                // yields null, and so does a null target, if as is handed null.
                return value.Target as OperationType;
            }
        }
        /// <summary>
        /// <para>Checks whether the <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReference" /> value can be returned.</para>
        /// </summary>
        /// <param name="messages">Contains correctness messages (<see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />) for the check. This parameter is optional.</param>
        /// <returns>True, if <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReference" /> can be returned.</returns>
        public bool CheckGetOperationLibraryReference(params EntityMessageContainer[] messages)
        {
            return CheckGetOperationLibraryReference(ErrorHandlingEnum.ReturnBoolean, messages);
        }
        internal bool CheckGetOperationLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Only the inherited check is needed because the library reference is not narrowed to
            // a subtype.
            if (errorHandling == ErrorHandlingEnum.RaiseMessage)
            {
                this.PropertyErrorMessages.Remove(OperationLibraryReferencePropertyName);
            }
            bool valid = CheckGetInterfaceElementLibraryReference(errorHandling, messages);
            return valid;
        }
        /// <summary>
        /// <para>Gets or sets the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType" /> of the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</para>
        /// </summary>
        /// <remarks><para>An abbreviation of <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationOwnerTypeGui" />. For the GUI you should always use <b>OperationOwnerTypeGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationOwnerTypeGui" />. You may check <b>OperationOwnerType</b> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para></remarks>
        /// <value>An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType" />. This property takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</value>
        [System.ComponentModel.Category("Debug")]
        public ClientServerInterfaceType OperationOwnerType
        {
            get
            {
                ClientServerInterfaceType value;
                this.TryGetOperationOwnerType(out value, ErrorHandlingEnum.ThrowException);
                return value;
            }
        }
        /// <summary>
        /// <para>Checks whether the <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationOwnerType" /> value can be returned.</para>
        /// </summary>
        /// <param name="messages">Contains correctness messages (<see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />) for the check. This parameter is optional.</param>
        /// <returns>True, if <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationOwnerType" /> can be returned.</returns>
        public bool CheckGetOperationOwnerType(params EntityMessageContainer[] messages)
        {
            return CheckGetOperationOwnerType(ErrorHandlingEnum.ReturnBoolean, messages);
        }
        internal bool CheckGetOperationOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // As with the entity type, the inherited owner must be readable and must also be a
            // ClientServerInterfaceType.
            if (errorHandling == ErrorHandlingEnum.RaiseMessage)
            {
                this.PropertyErrorMessages.Remove(OperationOwnerTypePropertyName);
            }
            bool valid = CheckGetInterfaceElementOwnerType(errorHandling, messages);
            valid = valid && InternalCheckGetOperationOwnerType(errorHandling, messages);
            return valid;
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            
            // The copy protocol maps each source that has already been copied to its copy. An
            // operation reached twice in one deep copy, for example through shared references or a
            // cycle, therefore returns the existing copy instead of creating a second one.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }            
            // The copy constructor only accepts a copy kind and copies the base state. The mapper
            // initialisation below is still needed to set up the subsetted roles on the new
            // object.
            OperationPart target = new OperationPart(this, CopyKind.DeepCopy, copyProtocol);
            target.InitializeByORMapper();
            
            return target;            
        }

        private OperationType.OperationArgumentList GetArguments()
        {
            // OperationEntityType throws if it is unavailable. Callers reach this line only after
            // CheckGetArguments has succeeded.
            return this.OperationEntityType.Arguments;
        }
        private OperationType GetOperationEntityType()
        {
            // The cast relies on InternalCheckGetOperationEntityType having passed. Every caller
            // goes through TryGetOperationEntityType first.
            return (OperationType)InterfaceElementEntityType;
        }
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetOperationLibraryReference()
        {
            return InterfaceElementLibraryReference;
        }
        private ClientServerInterfaceType GetOperationOwnerType()
        {
            // The cast relies on InternalCheckGetOwnerType having passed, which
            // TryGetOperationOwnerType checks first.
            return (ClientServerInterfaceType)InterfaceElementOwnerType;
        }

        private void InitializeByConstructor()
        {
            // Only an exact OperationPart runs these two steps here. A subclass instance skips
            // both, so its own constructor has to set up the subsetted roles and persist the
            // object itself. Otherwise the object would be persisted before the subclass
            // constructor has finished.
            if (this.GetType() == typeof(OperationPart))
            {
                InitializeSubsettedRolls();
            }
            // MakePersistent is called only after the subsetted roles are set up. Keep this order
            // so the object is never persisted without those roles.
            if (this.GetType() == typeof(OperationPart))
            {
                this.MakePersistent();
            }
        }

        /// <exclude/>
        /// <summary>
        /// Initializes the entity by using the object-relational mapper. This method performs no operation if the entity is already initialized. 
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // This uses the same exact-type guard as the constructor path. A subclass must set up
            // its own subsetted roles after the base mapper initialisation.
            if (this.GetType() == typeof(OperationPart))
            {
                InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// The default accepts every value. Derived types can override this to add argument checks,
        /// which run last in CheckGetArguments.
        /// </summary>
        internal virtual bool InternalCheckGetArguments(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // overwrite to change behavior
            return true;
        }
        internal bool InternalCheckGetOperationEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // InterfaceElementEntityType is narrowed to OperationType. The two names tell the
            // check which base property and which narrowed property any message refers to.
            return EntityBase.CheckGetSubsettedProperty<OperationType>(InterfaceElementEntityType, "InterfaceElementEntityType", "OperationEntityType", this, errorHandling, messages);
        }
        internal bool InternalCheckGetOperationOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // InterfaceElementOwnerType is narrowed to ClientServerInterfaceType in the same way.
            return EntityBase.CheckGetSubsettedProperty<ClientServerInterfaceType>(InterfaceElementOwnerType, "InterfaceElementOwnerType", "OperationOwnerType", this, errorHandling, messages);
        }

        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                List<EntityBase.PropertyEventWrapperItem> wrapperItems = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);

                // Arguments change notifications from the entity type are forwarded only when the
                // type can be read. The check runs without messages, so reading this list never
                // raises an error.
                if (CheckGetOperationEntityType())
                {
                    // A change of Arguments on the OperationType is raised again as Arguments on
                    // this part.
                    wrapperItems.Add(new EntityBase.PropertyEventWrapperItem(this.OperationEntityType, "Arguments", "Arguments"));
                }

                return wrapperItems;
            }
        }

        /// <summary>
        /// Provides a light-weight copy of the entity.
        /// </summary>
        /// <returns>A light weight copy of the entity.</returns>
        public override object ShallowCopy()
        {
           // A shallow copy passes no copy protocol, so it does not track objects that were
           // already copied. InitializeShallowCopy then takes over state from the source.
           OperationPart target = new OperationPart(this, CopyKind.ShallowCopy, null);                              
           target.InitializeShallowCopy(this);

           return target;
        }
        /// <summary>
        /// This is the shared accessor pattern. Check first in the given mode, then read the value.
        /// On failure it returns false and null, unless the mode throws first.
        /// </summary>
        private bool TryGetArguments(out OperationType.OperationArgumentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool valid = true;
            if (CheckGetArguments(errorHandling, messages))
            {
                value = GetArguments();
            }
            else
            {
                valid = false;
                value = null;
            }
            return valid;
        }
        /// <summary>
        /// <para>Returns the same result as <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" />. For the GUI you should always use <b>ArgumentsGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" />. You may check <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" /> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para>
        /// </summary>
        /// <param name="value">An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType.OperationArgumentList" />. This parameter takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</param>
        /// <param name="messages">Contains correctness messages (<see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />) for the check. This parameter is optional.</param>
        /// <returns>True, if <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.Arguments" /> can be returned.</returns>
        public virtual bool TryGetArguments(out OperationType.OperationArgumentList value, params EntityMessageContainer[] messages)
        {
            // The ReturnBoolean mode neither throws nor records GUI messages. Only the passed
            // containers receive details.
            return this.TryGetArguments(out value, ErrorHandlingEnum.ReturnBoolean, messages);
        }
        private bool TryGetOperationEntityType(out OperationType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool valid = true;
            if (CheckGetOperationEntityType(errorHandling, messages))
            {
                value = GetOperationEntityType();
            }
            else
            {
                valid = false;
                value = null;
            }
            return valid;
        }
        /// <summary>
        /// <para>Returns the same result as <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationEntityType" />. For the GUI you should always use <b>OperationEntityTypeGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationEntityType" />. You may check <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationEntityType" /> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para>
        /// </summary>
        /// <param name="value">An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationType" />. This parameter takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</param>
        /// <param name="messages">Contains correctness messages (<see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />) for the check. This parameter is optional.</param>
        /// <returns>True, if <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationEntityType" /> can be returned.</returns>
        public bool TryGetOperationEntityType(out OperationType value, params EntityMessageContainer[] messages)
        {
            return TryGetOperationEntityType(out value, ErrorHandlingEnum.ReturnBoolean, messages);
        }
        private bool TryGetOperationLibraryReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool valid = true;
            if (CheckGetOperationLibraryReference(errorHandling, messages))
            {
                value = GetOperationLibraryReference();
            }
            else
            {
                valid = false;
                value = null;
            }
            return valid;
        }
        /// <summary>
        /// <para>Gets the <see cref="P:torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.Target" /> of the <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReference" />.</para>
        /// </summary>
        /// <param name="value">Target of the <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReference" />.  This parameter takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</param>
        /// <param name="messages">Contains correctness messages (<see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />) for the check. This parameter is optional.</param>
        /// <returns>True, if <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationLibraryReference" /> can be returned.</returns>
        public bool TryGetOperationLibraryReference(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetOperationLibraryReference(out value, ErrorHandlingEnum.ReturnBoolean, messages);
        }
        private bool TryGetOperationOwnerType(out ClientServerInterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool valid = true;
            if (CheckGetOperationOwnerType(errorHandling, messages))
            {
                value = GetOperationOwnerType();
            }
            else
            {
                valid = false;
                value = null;
            }
            return valid;
        }
        /// <summary>
        /// <para>Returns the same result as <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationOwnerType" />. For the GUI you should always use <b>OperationOwnerTypeGui</b>. Otherwise you miss error messages which would have been raised if you would have used <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationOwnerType" />. You may check <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationOwnerType" /> and call <see cref="M:IDataErrorInfo.Invalid" /> to get the necessary error message.</para>
        /// </summary>
        /// <param name="value">An instance of <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType" />. This parameter takes effect on the <see cref="T:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart" />.</param>
        /// <param name="messages">Contains correctness messages (<see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" />) for the check. This parameter is optional.</param>
        /// <returns>True, if <see cref="P:torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart.OperationOwnerType" /> can be returned.</returns>
        public bool TryGetOperationOwnerType(out ClientServerInterfaceType value, params EntityMessageContainer[] messages)
        {
            return TryGetOperationOwnerType(out value, ErrorHandlingEnum.ReturnBoolean, messages);
        }
    }
}
