/*
 * Exposes a port type that stores almost nothing itself: it keeps an ObjectReference to an
 * AssemblyPortPart and forwards Clients, Server, Sender, Receiver, the mode lists, the interface
 * lists, CustomAttributes, PortClass and Name to that part. A read runs from the property getter
 * to a private TryGet, then to the internal CheckGet, the private Check that tests the reference,
 * the part's own CheckGet and the InternalCheckGet hook, and only then to the private Get that
 * reads the part. The errorHandling value picked by the entry point decides how a failure is
 * reported. Plain properties throw, Gui properties write text into PropertyErrorMessages under a
 * Gui key, and the public Try and Check overloads only add to messages[0]. Name can also be
 * written, and the write goes to the part after the same chain of checks.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port {
    
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
    
    
    /// <summary>
    /// Serializable marks the class for runtime serialization, so its instance fields, including
    /// the reference to the part, are part of the serialized state together with the inherited
    /// fields.
    /// </summary>
    [Serializable()]
    public class DelegationPortType : PortType, IDelegationPortType {

        /// <summary>
        /// Each constant is a key into PropertyErrorMessages and matches the name of a Gui
        /// property. An ErrorProvider check removes the key at its start and appends to it on
        /// failure. The same string is also used to read the part's IDataErrorInfo indexer for that
        /// property.
        /// </summary>
        private const string ClientServerInterfacesPropertyName = "ClientServerInterfacesGui";

        /// <summary>
        /// Key for Clients failures. It is removed at the start of CheckGetClients and filled
        /// either by CheckClients or with the part's own ClientsGui error.
        /// </summary>
        private const string ClientsPropertyName = "ClientsGui";

        /// <summary>
        /// Key that CheckGetCorrespondingAssemblyPort clears in ErrorProvider mode. Nothing in this
        /// class appends to it.
        /// </summary>
        private const string CorrespondingAssemblyPortPropertyName = "CorrespondingAssemblyPortGui";

        /// <summary>
        /// Key for CustomAttributes errors, used by CheckGetCustomAttributes and
        /// CheckCustomAttributes.
        /// </summary>
        private const string CustomAttributesPropertyName = "CustomAttributesGui";

        /// <summary>
        /// Key for Interfaces errors. The part's text is read back with the literal
        /// "InterfacesGui", which is the same value.
        /// </summary>
        private const string InterfacesPropertyName = "InterfacesGui";

        /// <summary>
        /// Key for ModeReceiver errors, written when the reference is missing or when the part
        /// refuses the read.
        /// </summary>
        private const string ModeReceiverPropertyName = "ModeReceiverGui";

        /// <summary>
        /// Key for ModeSender errors, handled the same way as the receiver key above.
        /// </summary>
        private const string ModeSenderPropertyName = "ModeSenderGui";

        /// <summary>
        /// Key for ModeSwitchInterfaces errors, cleared and filled by CheckGetModeSwitchInterfaces.
        /// </summary>
        private const string ModeSwitchInterfacesPropertyName = "ModeSwitchInterfacesGui";
        /// <summary>
        /// Key for PortClass errors, used by CheckGetPortClass and CheckPortClass.
        /// </summary>
        private const string PortClassPropertyName = "PortClassGui";
        /// <summary>
        /// Key for Receiver errors. ReceiverGui reads through the ErrorProvider path that writes
        /// under this key.
        /// </summary>
        private const string ReceiverPropertyName = "ReceiverGui";

        /// <summary>
        /// Key for Sender errors, which are surfaced through SenderGui.
        /// </summary>
        private const string SenderPropertyName = "SenderGui";

        /// <summary>
        /// Key for SenderReceiverInterfaces errors.
        /// </summary>
        private const string SenderReceiverInterfacesPropertyName = "SenderReceiverInterfacesGui";
        /// <summary>
        /// Key for Server errors, which are surfaced through ServerGui.
        /// </summary>
        private const string ServerPropertyName = "ServerGui";

        /// <summary>
        /// The one link to the AssemblyPortPart whose values this entity shows. Every forwarded
        /// check and read goes through it, and InitializeSubsettedRolls registers it among
        /// OwnedEntities. The part constructor fills it with the given part, Initialize fills it
        /// with an empty typed reference when it is null, and the copy constructor copies it from
        /// the source.
        /// </summary>
        private ObjectReference correspondingAssemblyPort;
        private System.Guid correspondingAssemblyPortId;

        /// <summary>
        /// Only runs the base update; the reference to the part is not changed here.
        /// </summary>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Constructor accepting the corresponding AssemblyPortPart as parameter.
        /// </summary>
        /// <param name="correspondingAssemblyPort">The corresponding AssemblyPortPart.</param>
        /// <param name="owner">Owner LibraryFolder for the new instance.</param>
        public DelegationPortType(AssemblyPortPart correspondingAssemblyPort, LibraryFolder owner) 
                : 
            base(correspondingAssemblyPort.Name, owner) {
            
            // The base constructor has already read correspondingAssemblyPort.Name, so a null part
            // fails there before this line, and the new entity starts out with the part's name.
            // The field is set before InitializeByConstructor so that Initialize keeps it and the
            // role registration sees this reference.
            this.correspondingAssemblyPort = new ObjectReference(correspondingAssemblyPort);
            
            // Runs Initialize and, only for an exact DelegationPortType, registers the reference
            // and calls MakePersistent. All of this happens while the reference already holds the
            // part.
            InitializeByConstructor();
            
            // Points the reference at the same part again once initialization, and for the exact
            // type persistence, has run.
            this.correspondingAssemblyPort.Update(correspondingAssemblyPort);
            
        }

        /// <summary>
        /// Makes sure the reference field is never null after construction. The Check methods then
        /// only need CheckGetTarget to spot a missing part, so reads on an unlinked entity report
        /// "not available" rather than failing on a null field.
        /// </summary>
        private void Initialize() {
            if ((this.correspondingAssemblyPort == null)) {
                // Builds a reference with no target, giving AssemblyPortPart as its type.
                this.correspondingAssemblyPort = new ObjectReference(null, typeof(AssemblyPortPart));
            }
        }

        /// <summary>
        /// Constructor for the object-relational mapping path. It only makes sure the reference
        /// exists. Role registration is done later by InitializeByORMapper, and MakePersistent is
        /// not called here.
        /// </summary>
        public DelegationPortType(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)  : 
                base(init) {
            this.Initialize();
            
        }

        /// <summary>
        /// Shared by DeepCopy and ShallowCopy. The base constructor copies the inherited state
        /// first, and then the reference is copied by the given kind.
        /// </summary>
        protected DelegationPortType(DelegationPortType source, CopyKind copyKind, ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol) {
            switch (copyKind) {
                case CopyKind.DeepCopy:
                    // The deep copy of the reference gets the same copyProtocol that drives the
                    // whole copy. The "as" cast gives null instead of throwing if the result is
                    // not an ObjectReference.
                    this.correspondingAssemblyPort = source.correspondingAssemblyPort.DeepCopy(copyProtocol) as ObjectReference;
                    break;
                case CopyKind.ShallowCopy:
                    // The shallow branch never reads copyProtocol, which is why ShallowCopy can
                    // pass null for it.
                    this.correspondingAssemblyPort = source.correspondingAssemblyPort.ShallowCopy() as ObjectReference;
                    break;
                default:
                    // Any CopyKind other than DeepCopy or ShallowCopy, for example an integer cast
                    // to the enum, ends construction with an ArgumentException that names the
                    // value.
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
            
            // Runs for both copy kinds, after the new reference is in place, and gets that copied
            // reference rather than the source's.
            this.UpdateOwnerAfterCopy(this.correspondingAssemblyPort);
        }

        /// <summary>
        /// Check for read access of getter function for property Clients.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckClients(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // First half of the two-stage test that every private Check method uses. The read
            // check on CorrespondingAssemblyPort only clears its GUI key and returns true in this
            // class, so the reference test below decides the result.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            // False when the reference is missing or its target does not resolve. CheckGetTarget
            // gets a new empty array, so anything it reports never reaches the caller's messages;
            // the caller only receives the single message added below.
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                // No case handles SilentMessageGeneration, so in that mode the switch does
                // nothing. ExceptionThrow leaves through the throw and never reaches the messages
                // step.
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("Clients", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Clients");
                        // CheckGetClients removed this key just before, and it asks the part only
                        // when this check passes. So the ClientsGui entry holds text from at most
                        // one of the two sources.
                        this.PropertyErrorMessages.Append(ClientsPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                // Only the first container gets the message. A null or empty array is accepted and
                // simply receives nothing.
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Clients", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property ClientServerInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckClientServerInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Example: the reference is set but its target no longer resolves. The first check
            // returns true, the test below fails, and with ErrorProvider the
            // ClientServerInterfacesGui entry gets the resource text formatted with
            // "ClientServerInterfaces". messages[0] gets the not-available message and the method
            // returns false.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        // The exception carries the property name and the relation it depends on,
                        // so the caller can see that the missing part caused the failure.
                        throw new PropertyNotAvailableException("ClientServerInterfaces", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        // The resource format gets the plain property name, while the entry is
                        // stored under the Gui key.
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ClientServerInterfaces");
                        this.PropertyErrorMessages.Append(ClientServerInterfacesPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ClientServerInterfaces", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property CustomAttributes.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckCustomAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // CustomAttributes come from the part, so only the reference decides whether they can
            // be read; the attributes of this entity itself are never checked.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        // In ExceptionThrow mode this throw ends the check, so
                        // CheckGetCustomAttributes never reaches the part or the InternalCheck
                        // hook.
                        throw new PropertyNotAvailableException("CustomAttributes", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "CustomAttributes");
                        this.PropertyErrorMessages.Append(CustomAttributesPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("CustomAttributes", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Checks read access for property Clients.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetClients(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Clearing the key first means a passing ErrorProvider read removes a ClientsGui error
            // left by an earlier failed read.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(ClientsPropertyName);
            }
            
            // CorrespondingAssemblyPortTarget is only used after CheckClients has confirmed that
            // the reference resolves.
            bool resultClients = this.CheckClients(errorHandling, messages);
            if ((resultClients == true)) {
                // The part checks its own Clients with the same errorHandling and messages, so it
                // reports in the mode the caller chose.
                resultClients = (resultClients 
                            && this.CorrespondingAssemblyPortTarget.CheckGetClients(errorHandling, messages));
                if (((resultClients == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // Copies the part's ClientsGui error, read through IDataErrorInfo, into this
                    // entity's ClientsGui entry, so the GUI for the delegation port shows why the
                    // part refused.
                    PropertyErrorMessages.Append(ClientsPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["ClientsGui"]);
                }
            }
            

            // InternalCheckGetClients returns true in this class, so the two checks above decide
            // the result; && skips the hook when they already failed.
            resultClients = (resultClients && this.InternalCheckGetClients(errorHandling, messages));
            
            return resultClients;
        }
    
        /// <summary>
        /// Checks read access for property Clients.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetClients(params EntityMessageContainer[] messages) {
            // Silent entry point: the checks in this class neither throw nor change
            // PropertyErrorMessages, and they report only through messages[0].
            return this.CheckGetClients(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property ClientServerInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetClientServerInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Example with ErrorProvider where the reference resolves and the part agrees: the key
            // is removed, both checks return true, nothing is appended, the hook returns true, and
            // the method returns true with no ClientServerInterfacesGui entry left.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(ClientServerInterfacesPropertyName);
            }
            
            bool resultClientServerInterfaces = this.CheckClientServerInterfaces(errorHandling, messages);
            // The part is asked only when the local reference check passed, which keeps the target
            // from being dereferenced while unresolved.
            if ((resultClientServerInterfaces == true)) {
                resultClientServerInterfaces = (resultClientServerInterfaces 
                            && this.CorrespondingAssemblyPortTarget.CheckGetClientServerInterfaces(errorHandling, messages));
                if (((resultClientServerInterfaces == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // The literal "ClientServerInterfacesGui" has the same value as
                    // ClientServerInterfacesPropertyName, so the part is read and this entity is
                    // written under the same key.
                    PropertyErrorMessages.Append(ClientServerInterfacesPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["ClientServerInterfacesGui"]);
                }
            }
            

            // The hook runs last and only when everything before it passed.
            resultClientServerInterfaces = (resultClientServerInterfaces && this.InternalCheckGetClientServerInterfaces(errorHandling, messages));
            
            return resultClientServerInterfaces;
        }
    
        /// <summary>
        /// Checks read access for property ClientServerInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetClientServerInterfaces(params EntityMessageContainer[] messages) {
            // Called by the public TryGetClientServerInterfaces path as well as directly, always
            // in silent mode.
            return this.CheckGetClientServerInterfaces(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property CorrespondingAssemblyPort.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public bool CheckGetCorrespondingAssemblyPort(params EntityMessageContainer[] messages) {
            // The reference lives in a field of this entity, so it can be read with no other
            // relation in place. The silent overload therefore returns true as well.
            return this.CheckGetCorrespondingAssemblyPort(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
    
        /// <summary>
        /// Checks read access for property CorrespondingAssemblyPort.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal bool CheckGetCorrespondingAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Only clears a stale CorrespondingAssemblyPortGui error. There is no failing path, so
            // every private Check method goes on to its reference test.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(CorrespondingAssemblyPortPropertyName);
            }
            
            return true;
        }

        /// <summary>
        /// Checks read access for property CustomAttributes.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetCustomAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Example with ErrorProvider where the target resolves but the part's own
            // CustomAttributes check fails: CheckCustomAttributes passes, the part's check returns
            // false, and this entity's CustomAttributesGui entry receives the part's text for the
            // same key. The method returns false without running the hook.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(CustomAttributesPropertyName);
            }
            
            // Only clears this entity's CustomAttributesGui entry; the part's own error entries
            // are left for the part to manage.
            bool resultCustomAttributes = this.CheckCustomAttributes(errorHandling, messages);
            if ((resultCustomAttributes == true)) {
                resultCustomAttributes = (resultCustomAttributes 
                            && this.CorrespondingAssemblyPortTarget.CheckGetCustomAttributes(errorHandling, messages));
                if (((resultCustomAttributes == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    PropertyErrorMessages.Append(CustomAttributesPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["CustomAttributesGui"]);
                }
            }
            

            // The hook returns true in this class and only runs after both checks succeed.
            resultCustomAttributes = (resultCustomAttributes && this.InternalCheckGetCustomAttributes(errorHandling, messages));
            
            return resultCustomAttributes;
        }
    
        /// <summary>
        /// Checks read access for property CustomAttributes.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetCustomAttributes(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetCustomAttributes(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property Interfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Interfaces is checked in the same way: first the local reference, then the part's
            // own CheckGetInterfaces, then the hook.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(InterfacesPropertyName);
            }
            
            // Example in ExceptionThrow mode with an unresolved target: CheckInterfaces throws
            // PropertyNotAvailableException("Interfaces", "CorrespondingAssemblyPort") and nothing
            // below runs.
            bool resultInterfaces = this.CheckInterfaces(errorHandling, messages);
            if ((resultInterfaces == true)) {
                resultInterfaces = (resultInterfaces 
                            && this.CorrespondingAssemblyPortTarget.CheckGetInterfaces(errorHandling, messages));
                if (((resultInterfaces == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // Reached only in ErrorProvider mode after the part refused. The reason text
                    // is copied from the part's InterfacesGui entry.
                    PropertyErrorMessages.Append(InterfacesPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["InterfacesGui"]);
                }
            }
            

            resultInterfaces = (resultInterfaces && this.InternalCheckGetInterfaces(errorHandling, messages));
            
            return resultInterfaces;
        }
    
        /// <summary>
        /// Checks read access for property Interfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetInterfaces(params EntityMessageContainer[] messages) {
            // Silent mode, so callers only learn the outcome from the return value and
            // messages[0].
            return this.CheckGetInterfaces(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property ModeReceiver.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetModeReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // ModeReceiver belongs to the part. This method only decides whether reading it
            // through this entity is allowed at the moment.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(ModeReceiverPropertyName);
            }
            
            // Example in silent mode with a messages array of length 2: if the target does not
            // resolve, messages[0] gets one PropertyNotAvailableErrorMessage, messages[1] is left
            // untouched, and the method returns false.
            bool resultModeReceiver = this.CheckModeReceiver(errorHandling, messages);
            if ((resultModeReceiver == true)) {
                resultModeReceiver = (resultModeReceiver 
                            && this.CorrespondingAssemblyPortTarget.CheckGetModeReceiver(errorHandling, messages));
                if (((resultModeReceiver == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // The part's ModeReceiverGui text replaces nothing here, because the key was
                    // removed at the start and nothing was appended to it on the passing path.
                    PropertyErrorMessages.Append(ModeReceiverPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["ModeReceiverGui"]);
                }
            }
            

            resultModeReceiver = (resultModeReceiver && this.InternalCheckGetModeReceiver(errorHandling, messages));
            
            return resultModeReceiver;
        }
    
        /// <summary>
        /// Checks read access for property ModeReceiver.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetModeReceiver(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetModeReceiver(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property ModeSender.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetModeSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // The key is cleared only in ErrorProvider mode, so silent and exception reads leave
            // an earlier GUI error in place.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(ModeSenderPropertyName);
            }
            
            // If the target does not resolve, the part is never asked and the hook is skipped, so
            // the result is false right away.
            bool resultModeSender = this.CheckModeSender(errorHandling, messages);
            if ((resultModeSender == true)) {
                // With ExceptionThrow the part gets that mode too. A false result from the part
                // that does not throw still reaches the getter, which then returns null.
                resultModeSender = (resultModeSender 
                            && this.CorrespondingAssemblyPortTarget.CheckGetModeSender(errorHandling, messages));
                if (((resultModeSender == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    PropertyErrorMessages.Append(ModeSenderPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["ModeSenderGui"]);
                }
            }
            

            resultModeSender = (resultModeSender && this.InternalCheckGetModeSender(errorHandling, messages));
            
            return resultModeSender;
        }
    
        /// <summary>
        /// Checks read access for property ModeSender.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetModeSender(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetModeSender(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property ModeSwitchInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetModeSwitchInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // ModeSwitchInterfaces goes through the same clear, reference check, part check and
            // hook sequence as the other forwarded lists.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(ModeSwitchInterfacesPropertyName);
            }
            
            // Example with messages null in silent mode: an unresolved target makes
            // CheckModeSwitchInterfaces return false and report nothing, because the null array is
            // skipped.
            bool resultModeSwitchInterfaces = this.CheckModeSwitchInterfaces(errorHandling, messages);
            if ((resultModeSwitchInterfaces == true)) {
                resultModeSwitchInterfaces = (resultModeSwitchInterfaces 
                            && this.CorrespondingAssemblyPortTarget.CheckGetModeSwitchInterfaces(errorHandling, messages));
                if (((resultModeSwitchInterfaces == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // The part's text is stored under ModeSwitchInterfacesGui on this entity.
                    PropertyErrorMessages.Append(ModeSwitchInterfacesPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["ModeSwitchInterfacesGui"]);
                }
            }
            

            resultModeSwitchInterfaces = (resultModeSwitchInterfaces && this.InternalCheckGetModeSwitchInterfaces(errorHandling, messages));
            
            return resultModeSwitchInterfaces;
        }
    
        /// <summary>
        /// Checks read access for property ModeSwitchInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetModeSwitchInterfaces(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetModeSwitchInterfaces(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property Name.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // NamePropertyName comes from the base class and is used both as the key here and as
            // the index into the part's IDataErrorInfo, where the other properties use literals.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(NamePropertyName);
            }
            
            // The name is read from the part, so reading it needs the reference to resolve, just
            // like the lists.
            bool resultName = this.CheckName(errorHandling, messages);
            if ((resultName == true)) {
                resultName = (resultName 
                            && this.CorrespondingAssemblyPortTarget.CheckGetName(errorHandling, messages));
                if (((resultName == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // Unlike the other properties, the part is indexed with the inherited constant
                    // rather than a literal.
                    PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)[NamePropertyName]);
                }
            }
            

            resultName = (resultName && this.InternalCheckGetName(errorHandling, messages));
            
            return resultName;
        }
    
        /// <summary>
        /// Checks read access for property Name.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetName(params EntityMessageContainer[] messages) {
            // Silent wrapper; TryGetName and the public name reads go through the internal
            // overload instead.
            return this.CheckGetName(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property PortClass.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // A false result here makes TryGetPortClass give PortClassEnum.Client instead of the
            // enum's default value.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(PortClassPropertyName);
            }
            
            // A missing or unresolved reference stops the check before the part is consulted.
            bool resultPortClass = this.CheckPortClass(errorHandling, messages);
            if ((resultPortClass == true)) {
                resultPortClass = (resultPortClass 
                            && this.CorrespondingAssemblyPortTarget.CheckGetPortClass(errorHandling, messages));
                if (((resultPortClass == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // Copies the part's PortClassGui text into this entity's PortClassGui entry.
                    PropertyErrorMessages.Append(PortClassPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["PortClassGui"]);
                }
            }
            

            resultPortClass = (resultPortClass && this.InternalCheckGetPortClass(errorHandling, messages));
            
            return resultPortClass;
        }
    
        /// <summary>
        /// Checks read access for property PortClass.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetPortClass(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetPortClass(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property Receiver.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Receiver is forwarded in the same way as Sender and Server, and ReceiverGui reads
            // through this method in ErrorProvider mode.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(ReceiverPropertyName);
            }
            
            // Example: ReceiverGui reads with ErrorProvider while the reference is unresolved. The
            // ReceiverGui entry gets the formatted "Receiver" message and ReceiverGui returns
            // null.
            bool resultReceiver = this.CheckReceiver(errorHandling, messages);
            if ((resultReceiver == true)) {
                resultReceiver = (resultReceiver 
                            && this.CorrespondingAssemblyPortTarget.CheckGetReceiver(errorHandling, messages));
                if (((resultReceiver == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // Reached only after the local check passed and the part refused.
                    PropertyErrorMessages.Append(ReceiverPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["ReceiverGui"]);
                }
            }
            

            resultReceiver = (resultReceiver && this.InternalCheckGetReceiver(errorHandling, messages));
            
            return resultReceiver;
        }
    
        /// <summary>
        /// Checks read access for property Receiver.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetReceiver(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetReceiver(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property Sender.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Sender has both a Debug getter that throws and a Content getter that uses
            // ErrorProvider, and both end up here.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(SenderPropertyName);
            }
            
            // The reference test must pass before the part's Sender check is asked.
            bool resultSender = this.CheckSender(errorHandling, messages);
            if ((resultSender == true)) {
                resultSender = (resultSender 
                            && this.CorrespondingAssemblyPortTarget.CheckGetSender(errorHandling, messages));
                if (((resultSender == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // The part's SenderGui reason appears on this entity under the same key.
                    PropertyErrorMessages.Append(SenderPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["SenderGui"]);
                }
            }
            

            resultSender = (resultSender && this.InternalCheckGetSender(errorHandling, messages));
            
            return resultSender;
        }
    
        /// <summary>
        /// Checks read access for property Sender.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetSender(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetSender(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property SenderReceiverInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetSenderReceiverInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // SenderReceiverInterfaces follows the same sequence, with its own Gui key.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(SenderReceiverInterfacesPropertyName);
            }
            
            // Example in ExceptionThrow mode with a resolved target whose own check returns false
            // without throwing: nothing is appended because the mode is not ErrorProvider, the
            // hook is skipped, and the getter returns null.
            bool resultSenderReceiverInterfaces = this.CheckSenderReceiverInterfaces(errorHandling, messages);
            if ((resultSenderReceiverInterfaces == true)) {
                resultSenderReceiverInterfaces = (resultSenderReceiverInterfaces 
                            && this.CorrespondingAssemblyPortTarget.CheckGetSenderReceiverInterfaces(errorHandling, messages));
                if (((resultSenderReceiverInterfaces == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // Only the ErrorProvider mode copies the part's text.
                    PropertyErrorMessages.Append(SenderReceiverInterfacesPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["SenderReceiverInterfacesGui"]);
                }
            }
            

            resultSenderReceiverInterfaces = (resultSenderReceiverInterfaces && this.InternalCheckGetSenderReceiverInterfaces(errorHandling, messages));
            
            return resultSenderReceiverInterfaces;
        }
    
        /// <summary>
        /// Checks read access for property SenderReceiverInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetSenderReceiverInterfaces(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetSenderReceiverInterfaces(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Checks read access for property Server.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckGetServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Server is checked in the same way as Clients.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(ServerPropertyName);
            }
            
            // The local reference check runs first, so a missing part is reported as "Server not
            // available because of CorrespondingAssemblyPort".
            bool resultServer = this.CheckServer(errorHandling, messages);
            if ((resultServer == true)) {
                resultServer = (resultServer 
                            && this.CorrespondingAssemblyPortTarget.CheckGetServer(errorHandling, messages));
                if (((resultServer == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // Copies the part's ServerGui text under this entity's ServerGui key.
                    PropertyErrorMessages.Append(ServerPropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)["ServerGui"]);
                }
            }
            

            resultServer = (resultServer && this.InternalCheckGetServer(errorHandling, messages));
            
            return resultServer;
        }
    
        /// <summary>
        /// Checks read access for property Server.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckGetServer(params EntityMessageContainer[] messages) {
            // Silent wrapper around the internal overload.
            return this.CheckGetServer(ErrorHandlingEnum.SilentMessageGeneration, messages);
        }

        /// <summary>
        /// Check for read access of getter function for property Interfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Same two-stage test for Interfaces. Only the names in the exception, the resource
            // text and the message differ from the other private Check methods.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            // A missing reference and an unresolved target are reported the same way.
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("Interfaces", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Interfaces");
                        this.PropertyErrorMessages.Append(InterfacesPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Interfaces", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property ModeReceiver.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckModeReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for ModeReceiver. It looks only at this entity's reference, never at
            // the part's data.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            // The empty container array keeps messages from target resolution out of the caller's
            // messages.
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("ModeReceiver", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ModeReceiver");
                        this.PropertyErrorMessages.Append(ModeReceiverPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ModeReceiver", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property ModeSender.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckModeSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for ModeSender. The mode decides whether the result is a throw, a GUI
            // entry or only a message.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                // SilentMessageGeneration falls through the switch and only adds to messages[0].
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("ModeSender", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ModeSender");
                        this.PropertyErrorMessages.Append(ModeSenderPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ModeSender", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property ModeSwitchInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckModeSwitchInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for ModeSwitchInterfaces.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                // ErrorProvider writes under ModeSwitchInterfacesGui, the key its caller cleared.
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("ModeSwitchInterfaces", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ModeSwitchInterfaces");
                        this.PropertyErrorMessages.Append(ModeSwitchInterfacesPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ModeSwitchInterfaces", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property Name.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for Name. It is used by both the read checks and the write checks, so
            // a name cannot be read or written while the part does not resolve.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("Name", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Name");
                        // The failure text for Name goes under the inherited NamePropertyName key.
                        this.PropertyErrorMessages.Append(NamePropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property PortClass.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for PortClass.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        // In ExceptionThrow mode this throw ends the check, so the PortClass
                        // getter's Client fallback is not reached.
                        throw new PropertyNotAvailableException("PortClass", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "PortClass");
                        this.PropertyErrorMessages.Append(PortClassPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("PortClass", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property Receiver.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for Receiver.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        // The throw names "Receiver" and the relation "CorrespondingAssemblyPort".
                        throw new PropertyNotAvailableException("Receiver", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Receiver");
                        this.PropertyErrorMessages.Append(ReceiverPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Receiver", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property Sender.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for Sender.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("Sender", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Sender");
                        this.PropertyErrorMessages.Append(SenderPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Sender", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property SenderReceiverInterfaces.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckSenderReceiverInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for SenderReceiverInterfaces.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("SenderReceiverInterfaces", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "SenderReceiverInterfaces");
                        // Written under SenderReceiverInterfacesGui.
                        this.PropertyErrorMessages.Append(SenderReceiverInterfacesPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("SenderReceiverInterfaces", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Check for read access of getter function for property Server.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        private bool CheckServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reference test for Server.
            bool result = this.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
            if ((result == false)) {
                return false;
            }
            
            if (((this.CorrespondingAssemblyPort == null) 
                        || (this.CorrespondingAssemblyPort.CheckGetTarget(new EntityMessageContainer[0]) == false))) {
                result = false;
                
                switch (errorHandling) {
                    case ErrorHandlingEnum.ExceptionThrow:
                        throw new PropertyNotAvailableException("Server", "CorrespondingAssemblyPort");
                    case ErrorHandlingEnum.ErrorProvider:
                        string propertyNotAvailableMsg = string.Format(EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Server");
                        this.PropertyErrorMessages.Append(ServerPropertyName, propertyNotAvailableMsg);
                        break;
                }
                
                // The message is added in every mode that does not throw, as long as a container
                // was passed.
                if (((messages != null) 
                            && 0 < messages.Length)) {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Server", "CorrespondingAssemblyPort"));
                }
            }
            
            return result;
        }

        /// <summary>
        /// Checks read and write access for property Name.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        internal override bool CheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Write check order: clear the key, check writability, check that Name can be read
            // through the reference, check the part's setter with the new value, then run the
            // hook.
            if ((errorHandling == ErrorHandlingEnum.ErrorProvider)) {
                PropertyErrorMessages.Remove(NamePropertyName);
            }
            
            // CheckIsWriteable comes from the base class. When it fails, && skips CheckName, so an
            // entity that cannot be written reports only what CheckIsWriteable reports.
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = (result && this.CheckName(errorHandling, messages));
            if ((result == true)) {
                // The new value is handed to the part's CheckSetName, so the part decides whether
                // the value is acceptable.
                result = (result 
                            && this.CorrespondingAssemblyPortTarget.CheckSetName(value, errorHandling, messages));
                if (((result == false) 
                            && (errorHandling == ErrorHandlingEnum.ErrorProvider))) {
                    // In ErrorProvider mode the part's Name error is copied under the same key.
                    PropertyErrorMessages.Append(NamePropertyName, ((IDataErrorInfo)this.CorrespondingAssemblyPortTarget)[NamePropertyName]);
                }
            }
            

            // InternalCheckSetName returns true in this class, so it never vetoes a write.
            result = (result && this.InternalCheckSetName(value, errorHandling, messages));
            return result;
        }
    
        /// <summary>
        /// Checks read and write access for property Name.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>	
        public override bool CheckSetName(params EntityMessageContainer[] messages) {
            // Value-less overload. It uses the part's value-less CheckSetName, never changes
            // PropertyErrorMessages and skips InternalCheckSetName.
            bool result = this.CheckIsWriteable(ErrorHandlingEnum.SilentMessageGeneration, messages);
            result = (result && this.CheckName(ErrorHandlingEnum.SilentMessageGeneration, messages));
            
            // && keeps CorrespondingAssemblyPortTarget from being dereferenced when an earlier
            // check failed.
            result = (result 
                        && this.CorrespondingAssemblyPortTarget.CheckSetName(messages));
            
            return result;
        }
    
        /// <summary>
        /// Checks read and write access for property Name.
        /// </summary>
        /// <returns>True if all relationships required for accessing the
        /// property value exist.</returns>
        public override bool CheckSetName(string value, params EntityMessageContainer[] messages) {
            // Silent wrapper that passes the value on, so the value-dependent checks run.
            return this.CheckSetName(value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Debug getter in ExceptionThrow mode. A missing or unresolved reference throws
        /// PropertyNotAvailableException, so the null return is only reached when a check returns
        /// false without throwing.
        /// </summary>
        [Category("Debug")]
        public override ClientInterfaceList Clients {
            get {
                ClientInterfaceList returnValue = default(ClientInterfaceList);
                if ((this.TryGetClients(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Debug getter for the part's ClientServerInterfaces. It returns the part's list object,
        /// not a list owned by this entity.
        /// </summary>
        [Category("Debug")]
        public override INamedUnionEntityList<ClientServerInterfacePart> ClientServerInterfaces {
            get {
                INamedUnionEntityList<ClientServerInterfacePart> returnValue = default(INamedUnionEntityList<ClientServerInterfacePart>);
                if ((this.TryGetClientServerInterfaces(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Content getter in ErrorProvider mode. The checks in this class do not throw here; a
        /// failure returns null and leaves the reason under ClientsGui.
        /// </summary>
        [Category("Content")]
        public override ClientInterfaceList ClientsGui {
            get {
                ClientInterfaceList returnValue = default(ClientInterfaceList);
                if ((this.TryGetClients(out returnValue, ErrorHandlingEnum.ErrorProvider, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// The read check always passes, so this returns the field itself. Initialize keeps that
        /// field non-null on the constructor paths that call it.
        /// </summary>
        [Category("Debug")]
        public ObjectReference CorrespondingAssemblyPort {
            get {
                ObjectReference returnValue = default(ObjectReference);
                if ((this.TryGetCorrespondingAssemblyPort(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Null when the reference has no target or its target is not an AssemblyPortPart, because
        /// of the "as" cast. The Check methods test CheckGetTarget before anything dereferences
        /// this value.
        /// </summary>
        [Category("Debug")]
        public AssemblyPortPart CorrespondingAssemblyPortTarget {
            get {
                ObjectReference returnValue = default(ObjectReference);
                if ((this.TryGetCorrespondingAssemblyPort(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                // Target is read on every access, so the part is looked up through the reference
                // each time rather than stored.
                return (returnValue.Target as AssemblyPortPart);
            }
        }

        /// <summary>
        /// Debug getter for the part's custom attributes, in ExceptionThrow mode.
        /// </summary>
        [Category("Debug")]
        public override IUnionEntityList<CustomAttribute> CustomAttributes {
            get {
                IUnionEntityList<CustomAttribute> returnValue = default(IUnionEntityList<CustomAttribute>);
                if ((this.TryGetCustomAttributes(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Content getter for the custom attributes. A failure returns null and leaves the reason
        /// under CustomAttributesGui.
        /// </summary>
        [Category("Content")]
        public override IUnionEntityList<CustomAttribute> CustomAttributesGui {
            get {
                IUnionEntityList<CustomAttribute> returnValue = default(IUnionEntityList<CustomAttribute>);
                if ((this.TryGetCustomAttributes(out returnValue, ErrorHandlingEnum.ErrorProvider, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }
        
        /// <summary>
        /// If copyProtocol already holds a copy of this entity, that copy is returned instead of
        /// making a second one during the same deep copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol) {
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            // The copy constructor sets up the copied reference but does not register roles.
            DelegationPortType copy = new DelegationPortType(this, CopyKind.DeepCopy, copyProtocol);
            // Registers the copied reference among OwnedEntities, for the exact type, after base
            // mapper initialization.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Reads the part directly with no checks. Each private Get is called only from its TryGet
        /// after the matching CheckGet succeeded, and the target is dereferenced here.
        /// </summary>
        private ClientInterfaceList GetClients() {
            return this.CorrespondingAssemblyPortTarget.Clients;
        }

        private INamedUnionEntityList<ClientServerInterfacePart> GetClientServerInterfaces() {
            return this.CorrespondingAssemblyPortTarget.ClientServerInterfaces;
        }

        /// <summary>
        /// Returns the field object itself, so the caller shares the reference with this entity.
        /// </summary>
        private ObjectReference GetCorrespondingAssemblyPort() {
            return this.correspondingAssemblyPort;
        }

        /// <summary>
        /// The attributes come from the part.
        /// </summary>
        private IUnionEntityList<CustomAttribute> GetCustomAttributes() {
            return this.CorrespondingAssemblyPortTarget.CustomAttributes;
        }

        private InterfaceList GetInterfaces() {
            return this.CorrespondingAssemblyPortTarget.Interfaces;
        }

        private ModeReceiverInterfaceList GetModeReceiver() {
            return this.CorrespondingAssemblyPortTarget.ModeReceiver;
        }

        private ModeSenderInterfaceList GetModeSender() {
            return this.CorrespondingAssemblyPortTarget.ModeSender;
        }

        private INamedUnionEntityList<ModeSwitchInterfacePart> GetModeSwitchInterfaces() {
            return this.CorrespondingAssemblyPortTarget.ModeSwitchInterfaces;
        }

        /// <summary>
        /// The name is not stored on this entity; every read comes from the part's Name, even
        /// though the base constructor was given the part's name at creation.
        /// </summary>
        private string GetName() {
            return this.CorrespondingAssemblyPortTarget.Name;
        }

        /// <summary>
        /// Forwarded like the lists. On failure, callers use PortClassEnum.Client in its place.
        /// </summary>
        private PortClassEnum GetPortClass() {
            return this.CorrespondingAssemblyPortTarget.PortClass;
        }

        private ReceiverInterfaceList GetReceiver() {
            return this.CorrespondingAssemblyPortTarget.Receiver;
        }

        private SenderInterfaceList GetSender() {
            return this.CorrespondingAssemblyPortTarget.Sender;
        }

        private INamedUnionEntityList<SenderReceiverInterfacePart> GetSenderReceiverInterfaces() {
            return this.CorrespondingAssemblyPortTarget.SenderReceiverInterfaces;
        }

        private ServerInterfaceList GetServer() {
            return this.CorrespondingAssemblyPortTarget.Server;
        }

        /// <summary>
        /// Constructor-time setup. Initialize must run first so that the reference exists before it
        /// is registered and the entity is made persistent.
        /// </summary>
        private void InitializeByConstructor() {
            this.Initialize();
            
            // The exact-type test skips role registration for instances of a subclass.
            if ((this.GetType() == typeof(DelegationPortType))) {
                this.InitializeSubsettedRolls();
            }
            
            // MakePersistent runs only for the exact type and only after the roles were
            // registered.
            if ((this.GetType() == typeof(DelegationPortType))) {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Setup for the mapping and copy paths. The base initialization runs first, then the
        /// reference is registered only for the exact type, in the same way as
        /// InitializeByConstructor.
        /// </summary>
        public override void InitializeByORMapper() {
            base.InitializeByORMapper();
            
            if ((this.GetType() == typeof(DelegationPortType))) {
                this.InitializeSubsettedRolls();
            }
            
        }

        /// <summary>
        /// Registers the reference in OwnedEntities under the role name "CorrespondingAssemblyPort"
        /// before the base registrations run. This is what places the reference among the entities
        /// this port type owns.
        /// </summary>
        protected override void InitializeSubsettedRolls() {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.correspondingAssemblyPort, this, "CorrespondingAssemblyPort");
            base.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Debug getter for the part's interface list, in ExceptionThrow mode.
        /// </summary>
        [Category("Debug")]
        public override InterfaceList Interfaces {
            get {
                InterfaceList returnValue = default(InterfaceList);
                if ((this.TryGetInterfaces(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Last step of each CheckGet chain. Every hook in this class returns true, so none of them
        /// changes a result.
        /// </summary>
        internal override bool InternalCheckGetClients(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }
        
        internal override bool InternalCheckGetClientServerInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetCustomAttributes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetModeReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetModeSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetModeSwitchInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Name read hook, which always returns true.
        /// </summary>
        internal override bool InternalCheckGetName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetSenderReceiverInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        internal override bool InternalCheckGetServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Name write hook, which always returns true whatever the value, including null.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            return true;
        }

        /// <summary>
        /// Debug getter for the part's ModeReceiver list.
        /// </summary>
        [Category("Debug")]
        public override ModeReceiverInterfaceList ModeReceiver {
            get {
                ModeReceiverInterfaceList returnValue = default(ModeReceiverInterfaceList);
                if ((this.TryGetModeReceiver(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Debug getter for the part's ModeSender list.
        /// </summary>
        [Category("Debug")]
        public override ModeSenderInterfaceList ModeSender {
            get {
                ModeSenderInterfaceList returnValue = default(ModeSenderInterfaceList);
                if ((this.TryGetModeSender(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Debug getter for the part's ModeSwitchInterfaces.
        /// </summary>
        [Category("Debug")]
        public override INamedUnionEntityList<ModeSwitchInterfacePart> ModeSwitchInterfaces {
            get {
                INamedUnionEntityList<ModeSwitchInterfacePart> returnValue = default(INamedUnionEntityList<ModeSwitchInterfacePart>);
                if ((this.TryGetModeSwitchInterfaces(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Debug name accessor in ExceptionThrow mode; it reads and writes the part's name.
        /// </summary>
        [Category("Debug")]
        public override string Name {
            get {
                string returnValue = default(string);
                if ((this.TryGetName(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    // default(string) is null, so a failed read that did not throw gives a null
                    // name.
                    return default(string);
                }
                return returnValue;
            }
            // The write goes through TrySetName in ExceptionThrow mode. A false result that did
            // not throw is ignored, so the assignment then changes nothing.
            set {
                if ((this.TrySetName(value, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return;
                }
            }
        }

        /// <summary>
        /// GlobalizedCategory places NameGui under a localized "General" category, while the Debug
        /// properties use the plain Category attribute.
        /// </summary>
        [GlobalizedCategory("General")]
        public override string NameGui {
            get {
                string returnValue = default(string);
                if ((this.TryGetName(out returnValue, ErrorHandlingEnum.ErrorProvider, new EntityMessageContainer[0]) == false)) {
                    return default(string);
                }
                return returnValue;
            }
            // ErrorProvider write. A refused value leaves the old name in place and the reason
            // under NamePropertyName.
            set {
                if ((this.TrySetName(value, ErrorHandlingEnum.ErrorProvider, new EntityMessageContainer[0]) == false)) {
                    return;
                }
            }
        }

        /// <summary>
        /// Debug getter for the part's port class, in ExceptionThrow mode.
        /// </summary>
        [Category("Debug")]
        public override PortClassEnum PortClass {
            get {
                PortClassEnum returnValue = default(PortClassEnum);
                if ((this.TryGetPortClass(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    // The fallback is Client rather than the enum default, matching what
                    // TryGetPortClass puts in value on failure.
                    return PortClassEnum.Client;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Starts from the base items. Only while the reference resolves, it adds one item for each
        /// forwarded property, pairing the part's property name with the same name on this entity.
        /// The list is rebuilt on each read, so a reference that resolves later is included on the
        /// next read.
        /// </summary>
        internal override System.Collections.Generic.IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems {
            get {
                List<PropertyEventWrapperItem> result = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
                // If the target does not resolve, only the base items are returned.
                if (CorrespondingAssemblyPort.CheckGetTarget()) {
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "Clients", "Clients"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "ClientServerInterfaces", "ClientServerInterfaces"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "CustomAttributes", "CustomAttributes"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "Interfaces", "Interfaces"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "ModeReceiver", "ModeReceiver"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "ModeSender", "ModeSender"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "ModeSwitchInterfaces", "ModeSwitchInterfaces"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "Name", "Name"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "PortClass", "PortClass"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "Receiver", "Receiver"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "Sender", "Sender"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "SenderReceiverInterfaces", "SenderReceiverInterfaces"));
                    result.Add(new PropertyEventWrapperItem(CorrespondingAssemblyPortTarget, "Server", "Server"));
                }
                return result;
            }
        }

        /// <summary>
        /// Debug getter for the part's Receiver list.
        /// </summary>
        [Category("Debug")]
        public override ReceiverInterfaceList Receiver {
            get {
                ReceiverInterfaceList returnValue = default(ReceiverInterfaceList);
                if ((this.TryGetReceiver(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Content getter for Receiver. A failure gives null and an entry under ReceiverGui.
        /// </summary>
        [Category("Content")]
        public override ReceiverInterfaceList ReceiverGui {
            get {
                ReceiverInterfaceList returnValue = default(ReceiverInterfaceList);
                if ((this.TryGetReceiver(out returnValue, ErrorHandlingEnum.ErrorProvider, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Debug getter for the part's Sender list.
        /// </summary>
        [Category("Debug")]
        public override SenderInterfaceList Sender {
            get {
                SenderInterfaceList returnValue = default(SenderInterfaceList);
                if ((this.TryGetSender(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Content getter for Sender. A failure gives null and an entry under SenderGui.
        /// </summary>
        [Category("Content")]
        public override SenderInterfaceList SenderGui {
            get {
                SenderInterfaceList returnValue = default(SenderInterfaceList);
                if ((this.TryGetSender(out returnValue, ErrorHandlingEnum.ErrorProvider, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Debug getter for the part's SenderReceiverInterfaces.
        /// </summary>
        [Category("Debug")]
        public override INamedUnionEntityList<SenderReceiverInterfacePart> SenderReceiverInterfaces {
            get {
                INamedUnionEntityList<SenderReceiverInterfacePart> returnValue = default(INamedUnionEntityList<SenderReceiverInterfacePart>);
                if ((this.TryGetSenderReceiverInterfaces(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Debug getter for the part's Server list.
        /// </summary>
        [Category("Debug")]
        public override ServerInterfaceList Server {
            get {
                ServerInterfaceList returnValue = default(ServerInterfaceList);
                if ((this.TryGetServer(out returnValue, ErrorHandlingEnum.ExceptionThrow, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Content getter for Server. A failure gives null and an entry under ServerGui.
        /// </summary>
        [Category("Content")]
        public override ServerInterfaceList ServerGui {
            get {
                ServerInterfaceList returnValue = default(ServerInterfaceList);
                if ((this.TryGetServer(out returnValue, ErrorHandlingEnum.ErrorProvider, new EntityMessageContainer[0]) == false)) {
                    return null;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Writes the name on the part, not on this entity. It runs no checks of its own and relies
        /// on TrySetName having run CheckSetName first.
        /// </summary>
        internal override void SetName(string value) {
            this.CorrespondingAssemblyPortTarget.SetName(value);
        }
        
        /// <summary>
        /// Returns a shallow copy of this entity.
        /// </summary>
        public override object ShallowCopy() {
            // A shallow copy passes null for copyProtocol, which the shallow branch of the copy
            // constructor never reads.
            DelegationPortType copy = new DelegationPortType(this, CopyKind.ShallowCopy, null);
            // InitializeShallowCopy gets the source entity after the reference has been
            // shallow-copied.
            copy.InitializeShallowCopy(this);
            return copy;
        }
        
        /// <summary>
        /// Tries to read property value Clients.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetClients(out ClientInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Pattern shared by every private TryGet. The read happens only when the matching
            // CheckGet passes; otherwise value is set to its default and false is returned. In
            // ExceptionThrow mode a failing check may throw before either branch is reached.
            bool result = true;
            if (this.CheckGetClients(errorHandling, messages)) {
                value = this.GetClients();
            }
            else {
                result = false;
                value = default(ClientInterfaceList);
            }
            return result;
        }
    
        /// <summary>
        /// Public silent form. No exception is thrown by the checks in this class, and failures
        /// show up in the return value and messages[0].
        /// </summary>
        public override bool TryGetClients(out ClientInterfaceList value, params EntityMessageContainer[] messages) {
            return this.TryGetClients(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value ClientServerInterfaces.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetClientServerInterfaces(out INamedUnionEntityList<ClientServerInterfacePart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Fetches the part's list only after CheckGetClientServerInterfaces passed.
            bool result = true;
            if (this.CheckGetClientServerInterfaces(errorHandling, messages)) {
                value = this.GetClientServerInterfaces();
            }
            else {
                result = false;
                value = default(INamedUnionEntityList<ClientServerInterfacePart>);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the ClientServerInterfaces read.
        /// </summary>
        public override bool TryGetClientServerInterfaces(out INamedUnionEntityList<ClientServerInterfacePart> value, params EntityMessageContainer[] messages) {
            return this.TryGetClientServerInterfaces(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value CorrespondingAssemblyPort.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetCorrespondingAssemblyPort(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // CheckGetCorrespondingAssemblyPort always returns true, so this always returns true
            // and hands back the field.
            bool result = true;
            if (this.CheckGetCorrespondingAssemblyPort(errorHandling, messages)) {
                value = this.GetCorrespondingAssemblyPort();
            }
            else {
                result = false;
                value = default(ObjectReference);
            }
            return result;
        }
    
        /// <summary>
        /// Public silent access to the reference object itself.
        /// </summary>
        public bool TryGetCorrespondingAssemblyPort(out ObjectReference value, params EntityMessageContainer[] messages) {
            return this.TryGetCorrespondingAssemblyPort(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value CustomAttributes.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetCustomAttributes(out IUnionEntityList<CustomAttribute> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reads the part's attributes only after the full check chain passed.
            bool result = true;
            if (this.CheckGetCustomAttributes(errorHandling, messages)) {
                value = this.GetCustomAttributes();
            }
            else {
                result = false;
                value = default(IUnionEntityList<CustomAttribute>);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the CustomAttributes read.
        /// </summary>
        public override bool TryGetCustomAttributes(out IUnionEntityList<CustomAttribute> value, params EntityMessageContainer[] messages) {
            return this.TryGetCustomAttributes(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value Interfaces.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetInterfaces(out InterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // On failure value is null, because InterfaceList is a reference type.
            bool result = true;
            if (this.CheckGetInterfaces(errorHandling, messages)) {
                value = this.GetInterfaces();
            }
            else {
                result = false;
                value = default(InterfaceList);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the Interfaces read.
        /// </summary>
        public override bool TryGetInterfaces(out InterfaceList value, params EntityMessageContainer[] messages) {
            return this.TryGetInterfaces(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value ModeReceiver.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetModeReceiver(out ModeReceiverInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reads the part's ModeReceiver list only after the checks passed.
            bool result = true;
            if (this.CheckGetModeReceiver(errorHandling, messages)) {
                value = this.GetModeReceiver();
            }
            else {
                result = false;
                value = default(ModeReceiverInterfaceList);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the ModeReceiver read.
        /// </summary>
        public override bool TryGetModeReceiver(out ModeReceiverInterfaceList value, params EntityMessageContainer[] messages) {
            return this.TryGetModeReceiver(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value ModeSender.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetModeSender(out ModeSenderInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reads the part's ModeSender list only after the checks passed.
            bool result = true;
            if (this.CheckGetModeSender(errorHandling, messages)) {
                value = this.GetModeSender();
            }
            else {
                result = false;
                value = default(ModeSenderInterfaceList);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the ModeSender read.
        /// </summary>
        public override bool TryGetModeSender(out ModeSenderInterfaceList value, params EntityMessageContainer[] messages) {
            return this.TryGetModeSender(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value ModeSwitchInterfaces.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetModeSwitchInterfaces(out INamedUnionEntityList<ModeSwitchInterfacePart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reads the part's ModeSwitchInterfaces only after the checks passed.
            bool result = true;
            if (this.CheckGetModeSwitchInterfaces(errorHandling, messages)) {
                value = this.GetModeSwitchInterfaces();
            }
            else {
                result = false;
                value = default(INamedUnionEntityList<ModeSwitchInterfacePart>);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the ModeSwitchInterfaces read.
        /// </summary>
        public override bool TryGetModeSwitchInterfaces(out INamedUnionEntityList<ModeSwitchInterfacePart> value, params EntityMessageContainer[] messages) {
            return this.TryGetModeSwitchInterfaces(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value Name.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetName(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // A failed name read gives a null value and false.
            bool result = true;
            if (this.CheckGetName(errorHandling, messages)) {
                value = this.GetName();
            }
            else {
                result = false;
                value = default(string);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the Name read.
        /// </summary>
        public override bool TryGetName(out string value, params EntityMessageContainer[] messages) {
            return this.TryGetName(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value PortClass.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetPortClass(out PortClassEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // The failure value is PortClassEnum.Client rather than default(PortClassEnum), so
            // callers must use the return value, not the out value, to tell failure from a real
            // Client port.
            bool result = true;
            if (this.CheckGetPortClass(errorHandling, messages)) {
                value = this.GetPortClass();
            }
            else {
                result = false;
                value = PortClassEnum.Client;
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the PortClass read.
        /// </summary>
        public override bool TryGetPortClass(out PortClassEnum value, params EntityMessageContainer[] messages) {
            return this.TryGetPortClass(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value Receiver.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetReceiver(out ReceiverInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reads the part's Receiver list only after the checks passed.
            bool result = true;
            if (this.CheckGetReceiver(errorHandling, messages)) {
                value = this.GetReceiver();
            }
            else {
                result = false;
                value = default(ReceiverInterfaceList);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the Receiver read.
        /// </summary>
        public override bool TryGetReceiver(out ReceiverInterfaceList value, params EntityMessageContainer[] messages) {
            return this.TryGetReceiver(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value Sender.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetSender(out SenderInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reads the part's Sender list only after the checks passed.
            bool result = true;
            if (this.CheckGetSender(errorHandling, messages)) {
                value = this.GetSender();
            }
            else {
                result = false;
                value = default(SenderInterfaceList);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the Sender read.
        /// </summary>
        public override bool TryGetSender(out SenderInterfaceList value, params EntityMessageContainer[] messages) {
            return this.TryGetSender(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value SenderReceiverInterfaces.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetSenderReceiverInterfaces(out INamedUnionEntityList<SenderReceiverInterfacePart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reads the part's SenderReceiverInterfaces only after the checks passed.
            bool result = true;
            if (this.CheckGetSenderReceiverInterfaces(errorHandling, messages)) {
                value = this.GetSenderReceiverInterfaces();
            }
            else {
                result = false;
                value = default(INamedUnionEntityList<SenderReceiverInterfacePart>);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the SenderReceiverInterfaces read.
        /// </summary>
        public override bool TryGetSenderReceiverInterfaces(out INamedUnionEntityList<SenderReceiverInterfacePart> value, params EntityMessageContainer[] messages) {
            return this.TryGetSenderReceiverInterfaces(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to read property value Server.
        /// </summary>
        /// <returns>True if read access is possible.</returns>
        private bool TryGetServer(out ServerInterfaceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Reads the part's Server list only after the checks passed.
            bool result = true;
            if (this.CheckGetServer(errorHandling, messages)) {
                value = this.GetServer();
            }
            else {
                result = false;
                value = default(ServerInterfaceList);
            }
            return result;
        }
    
        /// <summary>
        /// Silent public form of the Server read.
        /// </summary>
        public override bool TryGetServer(out ServerInterfaceList value, params EntityMessageContainer[] messages) {
            return this.TryGetServer(out value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
        
        /// <summary>
        /// Tries to write property value Name.
        /// </summary>
        /// <returns>True if write access is possible.</returns>
        /// <remarks>This method changes the underlying database.</remarks>
        private bool TrySetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Runs the value-aware write check and only then calls SetName, which changes the
            // part's name. A refused write leaves both this entity and the part unchanged.
            bool result = true;
            if (this.CheckSetName(value, errorHandling, messages)) {
                this.SetName(value);
            }
            else {
                result = false;
            }
            return result;
        }
    
        /// <summary>
        /// Silent public write. A refused value returns false and reports through messages[0]
        /// without throwing from the checks in this class.
        /// </summary>
        public override bool TrySetName(string value, params EntityMessageContainer[] messages) {
            return this.TrySetName(value, ErrorHandlingEnum.SilentMessageGeneration, messages);
        }
    }
}
