namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;


    /// <summary>
    /// <para>Represents an operation reference of a CODE application client/server interface.</para>
    /// </summary>
    [Serializable()]
    [NotificationDelegation("OwnerClientServerPart", "OwnerInterfacePart")]
    [NotificationDelegation("OperationEntityPart", "InterfaceElementEntityPart")]
    public abstract class PortOperation : PortInterfaceElement, IPortOperation
    {
        /// <summary>
        /// These keys name the Gui properties, so error-provider messages attach to the properties
        /// a property grid shows rather than to the Debug ones that throw.
        /// </summary>
        private const string ArgumentsPropertyName = "ArgumentsGui";
        private const string OperationEntityPartPropertyName = "OperationEntityPartGui";
        private const string OwnerClientServerPartPropertyName = "OwnerClientServerPartGui";
        
        /// <summary>
        /// <para>Initializes a new instance of type <see cref="PortOperation"/>.</para>
        /// </summary>
        /// <returns>
        /// <para>A new instance of type <see cref="PortOperation"/></para>
        /// </returns>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "2", Justification="The string parameters are not null-checked. The supposed arguments might be null, as prop" +
            "erties are only initialized during completion in a second step.")]
        internal PortOperation(OperationPart interfaceElementEntityPart, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart ownerInterfacePart) : 
                base(interfaceElementEntityPart, ownerInterfacePart)
        {
            // Runs after the base constructor has stored the operation and owner, so any setup
            // placed in the hook can rely on them; leaf classes also call their own private hook
            // of the same name.
            this.InitializeByConstructor();
        }
        
        /// <summary>
        /// <para>Represents the name of this instance that includes the full path to this instance and the filename extension.</para>
        /// </summary>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname QualifiedName
        {
            get
            {
                // Both checks run in ReturnToClient mode, so a half-built element with no owner or
                // no name falls back to the base path instead of throwing.
                if (CheckGetOwnerClientServerPart() && CheckGetName())
                {
                    // The owner's full path is reused and only this element's name is appended; if
                    // the interface's path is A/B and the name is Op, the result is A/B plus Op.
                    return new Pathname(OwnerClientServerPart.QualifiedName.FullPath)
                    {
                        NameList = { this.Name },
                    };
                }
                // Reached while the owner or the name is not yet set, as during the two-step
                // completion after construction.
                return base.QualifiedName;
            }
        }
                
        /// <summary>
        /// <para>Initializes a new instance of type <see cref="PortOperation"/>. Do not use.</para>
        /// </summary>
        /// <param name="init">The initialization object. Do not pass.</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "0", Justification="The initialization object is checked in the base class call.")]
        public PortOperation(ORInitialize init) : 
                base(init)
        {
        }
        
        /// <summary>
        /// <para>Copy constructor used to create a shallow or a deep copy.</para>
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <param name="copyKind">Indicates type of copy.</param>
        /// <param name="copyProtocol">The copy protocol for the deep copy operation.</param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "0", Justification="The source object is checked in the base class call.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId= "2", Justification="The string parameters are not null-checked. The supposed arguments might be null, as prop" +
            "erties are only initialized during completion in a second step.")]
        protected PortOperation(PortOperation source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol)
        {
            // The base constructor has already copied the shared state, so both valid kinds need
            // nothing extra here; any other value, such as an unnamed cast integer, is rejected.
            switch (copyKind)
            {
                
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
                    
                case CopyKind.DeepCopy:
                    
                    break;
                    
                case CopyKind.ShallowCopy:
                    
                    break;
                    
            }
        }
        
        #region Public properties
        
        /// <summary>
        /// <para>Represents the list of all arguments that are defined for the operation.</para>
        /// </summary>
        [Category("Debug")]
        public OperationType.OperationArgumentList Arguments
        {
            get
            {
                OperationType.OperationArgumentList __value;
                // Throw mode: a missing operation reference surfaces as an exception here, unlike
                // ArgumentsGui, which records the error and returns null.
                this.TryGetArguments(out __value, ErrorHandlingEnum.Throw);
                return __value;
            }
        }
        
        /// <summary>
        /// <para>Represents the list of all arguments that are defined for the operation.</para>
        /// </summary>
        [Category("Content")]
        public OperationType.OperationArgumentList ArgumentsGui
        {
            get
            {
                OperationType.OperationArgumentList __value;
                // Error-provider mode: on failure this returns null and leaves a message under
                // ArgumentsGui for the grid to show instead of throwing.
                this.TryGetArguments(out __value, ErrorHandlingEnum.SetToErrorProvider);
                return __value;
            }
        }
        
        /// <summary>
        /// <para>Represents the reference to the operation of the interface.</para>
        /// </summary>
        [Category("Debug")]
        public ObjectReference OperationEntityPart
        {
            get
            {
                ObjectReference __value;
                // This property is the inherited InterfaceElementEntityPart seen under an
                // operation-specific name; see GetOperationEntityPart.
                this.TryGetOperationEntityPart(out __value, ErrorHandlingEnum.Throw);
                return __value;
            }
        }
        
        /// <summary>
        /// <para>Represents the operation of the interface that is referenced by 'OperationEntityPart'.</para>
        /// </summary>
        [Category("Debug")]
        public OperationPart OperationEntityPartTarget
        {
            get
            {
                ObjectReference __value;
                this.TryGetOperationEntityPart(out __value, ErrorHandlingEnum.Throw);
                // The "as" cast yields null if the reference points at something other than an
                // OperationPart.
                return __value.Target as OperationPart;
            }
        }
        
        /// <summary>
        /// <para>Represents the client/server interface that owns this operation.</para>
        /// </summary>
        [Category("Debug")]
        public virtual torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart OwnerClientServerPart
        {
            get
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart __value;
                // Throws if the owner is missing or is not a ClientServerInterfacePart, because
                // the owner check also verifies the subsetted type.
                this.TryGetOwnerClientServerPart(out __value, ErrorHandlingEnum.Throw);
                return __value;
            }
        }
        
        #endregion
        
        
        #region Internal properties
        
        /// <summary>
        /// <para>Returns the items whose property changes are forwarded by this instance.</para>
        /// </summary>
        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                // The base items are copied into a new list, so adding the Arguments entry never
                // alters the base collection.
                List<EntityBase.PropertyEventWrapperItem> items = new List<EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                // The Arguments forwarding is added only while the reference resolves; otherwise
                // OperationEntityPartTarget would be null and the wrapper would have no source.
                if (this.OperationEntityPart.CheckGetTarget())
                {
                    // Forwards change notifications for the referenced operation's Arguments under
                    // the same name, because this element holds no argument list of its own.
                    items.Add(new EntityBase.PropertyEventWrapperItem(this.OperationEntityPartTarget, "Arguments", "Arguments"));
                }
                return items;
            }
        }
        
        #endregion
        
        
        #region Private check methods
        
        /// <summary>
        /// <para>Checks the property 'Arguments'.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'Arguments' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="errorHandling">Specifies the error handling mode if this method is run within semantic checks.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Is necessary to check all properties.")]
        private bool CheckArguments(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The reference itself is checked first; if that fails, its own check has already
            // reported, so this returns at once without adding a second Arguments message.
            bool result = this.CheckGetOperationEntityPart(errorHandling, messages);
            if (!result)
            {
                return false;
            }
            // The reference exists but its target may not resolve, as with a dangling link;
            // Arguments is then unavailable even though the reference is set.
            if ((this.OperationEntityPart == null) || (!this.OperationEntityPart.CheckGetTarget()))
            {
                result = false;
                // ReturnToClient falls through with no action here, so only the messages container
                // reports the failure.
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.Throw:
                        throw new PropertyNotAvailableException("Arguments", "OperationEntityPart");
                    case ErrorHandlingEnum.SetToErrorProvider:
                        string formattedErrorMessage = string.Format(System.Globalization.CultureInfo.InvariantCulture, 
                                EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, 
                                "Arguments");
                        PropertyErrorMessages.Append(ArgumentsPropertyName, formattedErrorMessage);
                        break;
                }
                // Only the first container receives the message; any further containers passed are
                // ignored.
                if ((messages != null) && (messages.Length > 0))
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Arguments", "OperationEntityPart"));
                }
            }
            return result;
        }
        
        #endregion
        
        
        #region Internal check methods
        
        /// <summary>
        /// <para>Checks the property 'Arguments'.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'Arguments' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="errorHandling">Specifies the error handling mode if this method is run within semantic checks.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        internal bool CheckGetArguments(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetToErrorProvider)
            {
                // Clears stale text first so the grid shows only the result of this run; the later
                // Append calls rely on starting empty.
                PropertyErrorMessages.Remove(ArgumentsPropertyName);
            }
            bool __isChecked = this.CheckArguments(errorHandling, messages);
            if (__isChecked)
            {
                // The referenced operation validates its own arguments with the same mode and
                // containers, so its messages reach the same caller.
                __isChecked = __isChecked && this.OperationEntityPartTarget.CheckGetArguments(errorHandling, messages);
                if (!__isChecked && (errorHandling == ErrorHandlingEnum.SetToErrorProvider))
                {
                    // Copies the target's error text for Arguments into this element, using
                    // IDataErrorInfo with the same key, so the port view shows why the operation's
                    // arguments are invalid.
                    PropertyErrorMessages.Append(ArgumentsPropertyName, ((IDataErrorInfo)this.OperationEntityPartTarget)[ArgumentsPropertyName]);
                }
            }
            return __isChecked;
        }
        
        #endregion
        
        
        #region Public check methods
        
        /// <summary>
        /// <para>Checks the property 'Arguments'.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'Arguments' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        public bool CheckGetArguments(params EntityMessageContainer[] messages)
        {
            // ReturnToClient means no exception is thrown and no error-provider text is written;
            // failures are reported only through the return value and messages.
            return this.CheckGetArguments(ErrorHandlingEnum.ReturnToClient, messages);
        }
        
        /// <summary>
        /// <para>Checks the property 'OperationEntityPart'.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'OperationEntityPart' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        public bool CheckGetOperationEntityPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOperationEntityPart(ErrorHandlingEnum.ReturnToClient, messages);
        }
        
        /// <summary>
        /// <para>Checks the property 'OperationEntityPart'.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'OperationEntityPart' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="errorHandling">Specifies the error handling mode if this method is run within semantic checks.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        internal bool CheckGetOperationEntityPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetToErrorProvider)
            {
                PropertyErrorMessages.Remove(OperationEntityPartPropertyName);
            }
            // There is no separate field: validity is exactly that of the inherited
            // InterfaceElementEntityPart.
            bool __isChecked = this.CheckGetInterfaceElementEntityPart(errorHandling, messages);
            return __isChecked;
        }
        
        /// <summary>
        /// <para>Checks the property 'OwnerClientServerPart'.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'OwnerClientServerPart' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        public bool CheckGetOwnerClientServerPart(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOwnerClientServerPart(ErrorHandlingEnum.ReturnToClient, messages);
        }
        
        /// <summary>
        /// <para>Checks the property 'OwnerClientServerPart'.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'OwnerClientServerPart' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="errorHandling">Specifies the error handling mode if this method is run within semantic checks.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        internal bool CheckGetOwnerClientServerPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.SetToErrorProvider)
            {
                PropertyErrorMessages.Remove(OwnerClientServerPartPropertyName);
            }
            // The order matters: the owner must exist before its type can be checked as a
            // ClientServerInterfacePart, and the short circuit skips the type check when it does
            // not.
            bool __isChecked = this.CheckGetOwnerInterfacePart(errorHandling, messages);
            __isChecked = __isChecked && this.InternalCheckGetOwnerClientServerPart(errorHandling, messages);
            return __isChecked;
        }
        
        #endregion
        
        
        #region Private methods for returning property values
        
        /// <summary>
        /// <para>Returns the property 'Arguments'. Before calling this method, it has to be checked if the value is initialized by calling CheckGetArguments().</para>
        /// </summary>
        private OperationType.OperationArgumentList GetArguments()
        {
            // Precondition: CheckGetArguments has passed, otherwise the target is null and this
            // throws.
            return this.OperationEntityPartTarget.Arguments;
        }
        
        /// <summary>
        /// <para>Returns the property 'OperationEntityPart'. Before calling this method, it has to be checked if the value is initialized by calling CheckGetOperationEntityPart().</para>
        /// </summary>
        private ObjectReference GetOperationEntityPart()
        {
            return this.InterfaceElementEntityPart;
        }
        
        /// <summary>
        /// <para>Returns the property 'OwnerClientServerPart'. Before calling this method, it has to be checked if the value is initialized by calling CheckGetOwnerClientServerPart().</para>
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart GetOwnerClientServerPart()
        {
            // The direct cast is valid only after InternalCheckGetOwnerClientServerPart has
            // confirmed the subsetted type; without that check it throws InvalidCastException.
            return (ClientServerInterfacePart)this.OwnerInterfacePart;
        }
        
        #endregion
        
        
        #region Private methods
        
        /// <summary>
        /// <para>IMPORTANT. Do not change this method. Standard constructor. This is the place where initializazion code belongs. This constructor has to be called from every leaf constructor.</para>
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1822:MarkMembersAsStatic")]
        private void InitializeByConstructor()
        {
        }
        
        /// <summary>
        /// <para>IMPORTANT. Do not change this method. Standard constructor. This is the place where initializazion code belongs. This constructor is called internally by the ORMapper.</para>
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Kept as a hook so leaf classes can call the base first and then run their own
            // subsetted-role setup.
            base.InitializeByORMapper();
        }
        
        /// <summary>
        /// <para>Internal properties have for derived classes no validation. Therefore property access has to be saved.</para>
        /// </summary>
        /// <returns>
        /// <para>False, if no value was initialized. Based on this they generate the error messages.</para>
        /// </returns>
        /// <param name="errorHandling">Specifies the error handling mode if this method is run within semantic checks.</param>
        /// <param name="messages">Container which was passed to CheckGet...</param>
        internal bool InternalCheckGetOwnerClientServerPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Confirms that the generic OwnerInterfacePart really holds a
            // ClientServerInterfacePart, because derived classes reach the owner through the base
            // property, which has no such check.
            return CheckGetSubsettedProperty<ClientServerInterfacePart>(this.OwnerInterfacePart, "OwnerInterfacePart", "OwnerClientServerPart", this, errorHandling, messages);
        }
        
        /// <summary>
        /// <para>Tries to return the value of the property 'Arguments'. If the value is not initialized, it returns False and generates the desired messages.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'Arguments' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="value">Value that should be set by the method.</param>
        /// <param name="errorHandling">Specifies the error handling mode if this method is run within semantic checks.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        private bool TryGetArguments([System.Runtime.InteropServices.Out()] out OperationType.OperationArgumentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool __isChecked = true;
            if (this.CheckGetArguments(errorHandling, messages))
            {
                value = this.GetArguments();
            }
            else
            {
                __isChecked = false;
                // The out value is null on failure, so callers must check the returned flag before
                // using it.
                value = null;
            }
            return __isChecked;
        }
        
        #endregion
        
        
        #region Public methods for returning property values
        
        /// <summary>
        /// <para>Tries to return the value of the property 'Arguments'. If the value is not initialized, it returns False.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'Arguments' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="value">Value that should be set by the method.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        public bool TryGetArguments([System.Runtime.InteropServices.Out()] out OperationType.OperationArgumentList value, params EntityMessageContainer[] messages)
        {
            return TryGetArguments(out value, ErrorHandlingEnum.ReturnToClient, messages);
        }
        
        /// <summary>
        /// <para>Tries to return the value of the property 'OperationEntityPart'. If the value is not initialized, it returns False and generates the desired messages.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'OperationEntityPart' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="value">Value that should be set by the method.</param>
        /// <param name="errorHandling">Specifies the error handling mode if this method is run within semantic checks.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        private bool TryGetOperationEntityPart([System.Runtime.InteropServices.Out()] out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool __isChecked = true;
            if (this.CheckGetOperationEntityPart(errorHandling, messages))
            {
                value = this.GetOperationEntityPart();
            }
            else
            {
                __isChecked = false;
                // Same contract as TryGetArguments: null out value with a false result.
                value = null;
            }
            return __isChecked;
        }
        
        /// <summary>
        /// <para>Tries to return the value of the property 'OperationEntityPart'. If the value is not initialized, it returns False.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'OperationEntityPart' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="value">Value that should be set by the method.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        public bool TryGetOperationEntityPart([System.Runtime.InteropServices.Out()] out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetOperationEntityPart(out value, ErrorHandlingEnum.ReturnToClient, messages);
        }
        
        /// <summary>
        /// <para>Tries to return the value of the property 'OwnerClientServerPart'. If the value is not initialized, it returns False and generates the desired messages.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'OwnerClientServerPart' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="value">Value that should be set by the method.</param>
        /// <param name="errorHandling">Specifies the error handling mode if this method is run within semantic checks.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        private bool TryGetOwnerClientServerPart([System.Runtime.InteropServices.Out()] out torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool __isChecked = true;
            if (this.CheckGetOwnerClientServerPart(errorHandling, messages))
            {
                value = this.GetOwnerClientServerPart();
            }
            else
            {
                __isChecked = false;
                // Same contract: null out value with a false result.
                value = null;
            }
            return __isChecked;
        }
        
        /// <summary>
        /// <para>Tries to return the value of the property 'OwnerClientServerPart'. If the value is not initialized, it returns False.</para>
        /// </summary>
        /// <returns>
        /// <para>True if property 'OwnerClientServerPart' is initialized, otherwise False.</para>
        /// </returns>
        /// <param name="value">Value that should be set by the method.</param>
        /// <param name="messages">The checks messages container. This parameter will be filled in by the method.</param>
        public bool TryGetOwnerClientServerPart([System.Runtime.InteropServices.Out()] out torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart value, params EntityMessageContainer[] messages)
        {
            return TryGetOwnerClientServerPart(out value, ErrorHandlingEnum.ReturnToClient, messages);
        }
        
        #endregion
    }
}
