/*
 * Models a port on a software component that owns at most one interface part. Every change to that
 * part is guarded by checks that return an ElementCheckResult before anything is modified. Callers
 * usually pair a CheckSetNew… method, which builds a throwaway part inside
 * BaseElement.TempElementCreation to test it, with the matching SetNew… method, which builds the
 * real part and routes it through SetInterfacePart. SetInterfacePart rechecks, deletes the part it
 * replaces, stores the new one and raises the change, so the interfacePart field is the one state
 * that all queries read. Ports can also be built from a PortValue: synchronization either reuses a
 * linked library interface type or creates a new one in the library folder.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Diagrams;
    using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// Persistent, searchable library element for a port. It is shown in diagrams through
    /// IPortInDiagram, and the attributes register it with the entity foundation under the element
    /// type name "Port".
    /// </summary>
    [Serializable()]
    [ElementTypeName("Port")]
    [ContextID(101, 720, 324)]
    [Telerik.OpenAccess.Persistent]
    [StandardIcon(typeof(SoftwareSystemsResources), "PortIcon")]
    [IsSearchable]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    public class PortElement : LibraryElement, IPortInDiagram
    {
        /// <summary>
        /// The single interface part this port owns. The OwnedMembers tag ties its lifetime to the
        /// port: SetInterfacePart deletes the old part when it is replaced, and copies of the port
        /// deep-copy it. A null value means the port has no interface yet.
        /// </summary>
        [Namespace.OwnedMembers]
        private InterfacePart interfacePart;

        [NonSynchronized]
        private PropertyChangedEventHandler externalEventHandler;

        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

        /// <summary>
        /// The getter reads the field without a writeability check. The setter throws instead of
        /// returning a result, so callers who want to react to a refusal should use
        /// TrySetInterfacePart or CheckSetInterfacePart.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public InterfacePart InterfacePart
        {
            get
            {
                return interfacePart;
            }

            set
            {
                // TrySetInterfacePart only applies the value when the check passes. The result is
                // then handed to EvaluateResultForException so that a refusal surfaces at the
                // property setter.
                ElementCheckResult _checkResult = this.TrySetInterfacePart(value);
                BaseElement.EvaluateResultForException(_checkResult);
            }
        }

        /// <summary>
        /// Raw accessor registered in CreateDomainClassInfo. It lets the foundation read the field
        /// by name, bypassing the checks of the public property.
        /// </summary>
        private static torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart ElementScalarFieldGetter_interfacePart(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return ((PortElement)(item)).interfacePart;
        }

        /// <summary>
        /// Raw writer paired with the getter above. It assigns the field directly, so no deletion
        /// of the old part and no change notification takes place.
        /// </summary>
        private static void ElementScalarFieldSetter_interfacePart(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart value)
        {
            ((PortElement)(item)).interfacePart = value;
        }

        /// <summary>
        /// Extends the base class metadata with an entry for the interfacePart field. Generic
        /// entity code can then read and write the field through the delegates without knowing
        /// PortElement.
        /// </summary>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();

            // The field is registered under the OwnedMembers attribute ID, which marks the
            // interface part as owned content of the port rather than a mere reference.
            classInfo.AddElementScalarFieldInfo<InterfacePart>(
                "interfacePart",
                new ElementScalarFieldGetter<InterfacePart>(ElementScalarFieldGetter_interfacePart),
                new ElementScalarFieldSetter<InterfacePart>(ElementScalarFieldSetter_interfacePart),
                Namespace.OwnedMembersAttribute.ID);

            return classInfo;
        }

        /// <summary>
        /// Check-then-apply variant. The returned result is the check result whether or not
        /// anything changed, so a caller can inspect the message of a refusal. SetInterfacePart
        /// repeats the check internally.
        /// </summary>
        public ElementCheckResult TrySetInterfacePart(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart value)
        {
            ElementCheckResult result = CheckSetInterfacePart(value);

            if (result)
            {
                SetInterfacePart(value);
            }
    
            return result;
        }

        /// <summary>
        /// Validates a new interface part in three stages, and the first failure wins. First, the
        /// port must be writeable. Second, a non-null part may not replace an existing one. Third,
        /// the owner/kind rules in the static overload must hold. Passing null skips the second
        /// stage, so clearing the part only fails when the port is not writeable.
        /// </summary>
        public ElementCheckResult CheckSetInterfacePart(InterfacePart value)
        {
            // Writeability is checked first, so a read-only port reports that reason even if the
            // new value would also break a later rule.
            ElementCheckResult _result = CheckIsWriteable();
    
            if (!_result)
            {
                return _result;
            }

            // A port holds one part at a time. Assigning a different non-null part while one is
            // set is refused, so replacing a part means removing the old one first, for example
            // through RemoveInterfacePart.
            if ((this.interfacePart != null) && (value != null))
            {
                PortInterfaceAlreadySetMessage message = new PortInterfaceAlreadySetMessage(this);
                PortInterfaceAlreadySetException exception = new PortInterfaceAlreadySetException(message);

                return new ElementCheckResult(() => { return message; }, () => { return exception; });
            }

            // Owner is cast directly, so the port must belong to a SoftwareComponentType. A null
            // owner passes the cast as null and matches none of the owner-kind rules below.
            return PortElement.CheckSetInterfacePart((SoftwareComponentType)(Owner), value);
        }

        /// <summary>
        /// Static form of the owner/kind rules, usable without a port instance. Calibration parts
        /// are restricted by direction and owner kind, and calibration component types accept only
        /// calibration parts. A null value always passes. Example: a required
        /// CalibrationInterfacePart on a CalibrationComponentType fails at the first rule, and a
        /// provided one on the same owner passes.
        /// </summary>
        internal static ElementCheckResult CheckSetInterfacePart(SoftwareComponentType portOwner, InterfacePart value)
        {
            // Only calibration parts reach the direction-specific rules. Every other kind,
            // including null, takes the else branch.
            if (value is CalibrationInterfacePart)
            {
                CalibrationInterfacePart calInterPart = (CalibrationInterfacePart)value;

                // A calibration component type cannot carry a required (receiver) calibration
                // part.
                if (calInterPart.InterfaceMode == InterfaceClass.Required && portOwner is CalibrationComponentType)
                {
                    InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage message =
                        new InvalidSoftwareComponentForCalibrationInterfaceReceiverMessage(portOwner.ElementType);
                    InvalidSoftwareComponentForCalibrationInterfaceReceiverException exception =
                        new InvalidSoftwareComponentForCalibrationInterfaceReceiverException(message);

                    return new ElementCheckResult(() => { return message; }, () => { return exception; });
                }

                // An atomic software component type cannot carry a provided (sender) calibration
                // part. The message is built from the owner's element type only.
                if (calInterPart.InterfaceMode == InterfaceClass.Provided && portOwner is AtomicSoftwareComponentType)
                {
                    InvalidSoftwareComponentForCalibrationInterfaceSenderMessage message =
                        new InvalidSoftwareComponentForCalibrationInterfaceSenderMessage(portOwner.ElementType);
                    InvalidSoftwareComponentForCalibrationInterfaceSenderException exception =
                        new InvalidSoftwareComponentForCalibrationInterfaceSenderException(message);

                    return new ElementCheckResult(() => { return message; }, () => { return exception; });
                }
            }
            else
            {
                // Calibration component types accept no other kind of interface part. The value !=
                // null test keeps removal of a part possible on such owners.
                if (portOwner is CalibrationComponentType && value != null)
                {
                    InvalidSoftwareComponentForInterfacKindMessage message =
                        new InvalidSoftwareComponentForInterfacKindMessage(value.ElementType, portOwner.ElementType);
                    InvalidSoftwareComponentForInterfacKindException exception =
                        new InvalidSoftwareComponentForInterfacKindException(message);

                    return new ElementCheckResult(() => { return message; }, () => { return exception; });
                }
            }
            
            // An empty result means the check passed.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Replaces the stored part and deletes the old one. Setting the same instance again does
        /// nothing and raises no change. Because the check runs before any state changes, a refused
        /// value leaves the port untouched.
        /// </summary>
        public void SetInterfacePart(InterfacePart value)
        {
            if (this.interfacePart != value)
            {
                // The check is repeated here because callers such as the SetNew… methods and
                // DeletePropertyChild call this method directly, without going through
                // TrySetInterfacePart.
                BaseElement.EvaluateResultForException(CheckSetInterfacePart(value));
    
                // The old reference is captured before deletion so that the change notification
                // can report it as the previous value.
                InterfacePart oldInterfacePart = this.interfacePart;
    
                // The old part is deleted because the port owns it. Without this step, the old
                // part would stay behind as an orphaned element when the field moves on.
                if (this.interfacePart != null)
                {
                    this.interfacePart.Delete();
                }
    
                // The field is assigned before UpdateAfterPropertyChange, so listeners that read
                // InterfacePart see the new value.
                this.interfacePart = value;
                UpdateAfterPropertyChange(oldInterfacePart, value, "InterfacePart");
            }
        }

        /// <summary>
        /// Internal path that skips the checks and does not delete any existing part. It suits
        /// callers that have already arranged ownership themselves. The change is reported with a
        /// null old value.
        /// </summary>
        internal void SetInterfacePartInternal(InterfacePart value)
        {
            if (this.interfacePart != value)
            {
                this.interfacePart = value;
        
                UpdateAfterPropertyChange(null, value, "InterfacePart");
            }
        }

        /// <summary>
        /// Removal is modelled as setting null. Given the rules in CheckSetInterfacePart, this only
        /// fails when the port is not writeable.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveInterfacePart()
        {
            return CheckSetInterfacePart(null);
        }

        /// <summary>
        /// Clears and deletes the part when allowed. It returns false, with no change, when the
        /// check fails. On a port with no part it still returns true, because
        /// SetInterfacePart(null) then does nothing.
        /// </summary>
        public bool RemoveInterfacePart()
        {
            if (CheckRemoveInterfacePart())
            {
                SetInterfacePart(null);
                return true;
            }
        
            return false;
        }

        /// <summary>
        /// Called when an owned child is deleted. If the child is this port's interface part, the
        /// field is cleared through SetInterfacePart so that the change is announced. Returning
        /// true tells the base class the child was handled. Any other child goes to the base
        /// implementation.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == this.interfacePart)
            {
                this.SetInterfacePart(null);
                return true;
            }
        
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Copy constructor used by DeepCopy. The base class copies the inherited state. The
        /// interface part is copied through the same protocol, so an element already copied
        /// elsewhere in the same operation is reused rather than duplicated.
        /// </summary>
        private PortElement(PortElement source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyProtocol)
        {
            if (source.interfacePart != null)
            {
                // The part is deep-copied rather than shared, because each port must own its own
                // part.
                this.interfacePart = (InterfacePart)(source.interfacePart.DeepCopy(copyProtocol));
        
                // Re-parents the copied part to this new port so that it does not keep pointing at
                // the source port as its owner.
                UpdateOwnerAfterCopy(this.interfacePart);
            }
        }
        
        /// <summary>
        /// Creates a port with an explicit name under the given component type. The factories below
        /// are the usual entry points.
        /// </summary>
        internal PortElement(string name, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Delegates to the named constructor with a name derived from the owner, built from the
        /// port prefix resource.
        /// </summary>
        internal PortElement(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType owner) : this(DefaultName(owner), owner)
        {
        }

        /// <summary>
        /// The copy protocol maps each source element to its copy. If this port was already copied
        /// during the current operation, that copy is returned, which keeps shared references and
        /// cycles pointing at a single copy.
        /// </summary>
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // The private copy constructor does the field copying, including the deep copy of the
            // interface part.
            PortElement copy = new PortElement(this, copyProtocol);
            // Runs the ORM initialization the persistence layer expects for a newly constructed
            // instance, after all fields are in place.
            copy.InitializeByORMapper();

            return copy;
        }

        private string CreateDefaultName(Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }
        
        private static string DefaultName(Namespace owner)
        {
            return DefaultName(owner, null);
        }
        
        /// <summary>
        /// Builds a name that is unique within the owner, using the port prefix resource and an
        /// optional proposal. The single-argument overload passes null as the proposal.
        /// </summary>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultNameCIdentifier(owner,SoftwareSystemsResources.PortPrefix, proposalName);
        }

        /// <summary>
        /// Creates a port from a PortValue. The port name is derived from the value's name and made
        /// unique within the owner, and the value's data is then copied in by SynchronizeFromValue.
        /// </summary>
        internal static PortElement CreateNew(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType owner, PortValue valueElement)
        {
            string name = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
            PortElement element = new PortElement(name, owner);
    
            // The value is linked to the new element before synchronizing, so the value already
            // points at this port while its interface data is being applied.
            valueElement.LibraryElementLink = element;
    
            // Goes through the base synchronization, which ends in InternalSynchronizeFromValue
            // below, where the interface part is created or linked.
            element.SynchronizeFromValue(valueElement);
    
            return element;
        }
        
        /// <summary>
        /// Public factory. It creates an empty port with a default name and no interface part.
        /// </summary>
        public static PortElement CreateNew(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType owner)
        {
            return new PortElement(owner);
        }

        /// <summary>
        /// True when the owning type is a composition, and false for every other owner kind,
        /// including a null owner.
        /// </summary>
        [UncheckedGetter]
        public bool IsVirtualPort
        {
            get
            {
                return (Owner is CompositionType);
            }
        }

        [UncheckedGetter]
        public bool ExternalDefined
        {
            get
            {
                return false;
            }

            set
            {
            }
        }

        public ElementCheckResult TrySetExternalDefined(bool value)
        {
            ElementCheckResult result = this.CheckSetExternalDefined(value);
    
            return result;
        }
        
        /// <summary>
        /// Combines the writeability check with an owner-kind rule. For composition and calibration
        /// component owners the result is a failure whatever the requested value is.
        /// </summary>
        public ElementCheckResult CheckSetExternalDefined(bool value)
        {
            ElementCheckResult result = CheckIsWriteable();
    
            result = result && IsNoExternalDefinedPortValueLimitation(value);
    
            return result;
        }

        /// <summary>
        /// The value argument does not affect the outcome. Only the owner kind decides, and each
        /// lambda builds a fresh message when it is asked for one.
        /// </summary>
        private ElementCheckResult IsNoExternalDefinedPortValueLimitation(bool value)
        {
            if (Owner is CompositionType || Owner is CalibrationComponentType)
            {
                return new ElementCheckResult(
                    () => { return new ExternalDefinedPortValueLimitationMessage(); },
                    () => { return new ExternalDefinedPortValueLimitationException(new ExternalDefinedPortValueLimitationMessage()); });
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Parameterless constructor reserved for the ORM, which needs it to materialize stored
        /// ports.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private PortElement()
        {
        }

        /// <summary>
        /// True only for a required client-server part, i.e. the client side. When there is no
        /// part, the type test yields false and InterfaceMode is never read.
        /// </summary>
        [UncheckedGetter]
        public bool IsClientIncluded
        {
            get
            {
                return ((InterfacePart is ClientServerInterfacePart) && (InterfacePart.InterfaceMode == InterfaceClass.Required));
            }
        }

        /// <summary>
        /// True for any required part, whatever its kind. Null parts are excluded before
        /// InterfaceMode is read.
        /// </summary>
        [UncheckedGetter]
        public bool IsRequiredInterfaceIncluded
        {
            get
            {
                return ((InterfacePart != null) && (InterfacePart.InterfaceMode == InterfaceClass.Required));
            }
        }

        /// <summary>
        /// True only for a provided client-server part, i.e. the server side. It mirrors
        /// IsClientIncluded with the opposite direction.
        /// </summary>
        [UncheckedGetter]
        public bool IsServerIncluded
        {
            get
            {
                return ((InterfacePart is ClientServerInterfacePart) && (InterfacePart.InterfaceMode == InterfaceClass.Provided));
            }
        }

        /// <summary>
        /// Reports whether the current part is a service interface. A port without a part reports
        /// false.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        public bool IsServiceInterfaceIncluded
        {
            get
            {
                return ((InterfacePart != null) && InterfacePart.IsService);
            }
        }

        /// <summary>
        /// Debug view of the part's kind and direction, computed on every read by GetPortClass.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public PortClassEnum PortClass
        {
            get
            {
                return GetPortClass();
            }
        }

        [UncheckedGetter]
        private PropertyChangedEventHandler ExternalEventHandler
        {
            get
            {
                if (externalEventHandler == null)
                {
                    externalEventHandler = delegate(object sender, PropertyChangedEventArgs e)
                                                        {
                                                        };
                }
        
                return externalEventHandler;
            }
        }

        /// <summary>
        /// Always browsable.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Applies a PortValue's interface to this port after the base synchronization. There are
        /// two cases. When the value has no usable library link, a new interface type is created in
        /// the library folder from the value. Otherwise a part is built on the already linked type,
        /// with the value's direction and local version. In both cases the synchronization manager
        /// is told that the interface type is done.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            // The base results are returned unchanged. The interface handling below adds no
            // entries to them.
            List<ElementCheckResult> results = base.InternalSynchronizeFromValue(value);
    
            PortValue portValue = (PortValue)value;
    
            // A value without interface data leaves the port's part as it is.
            if (portValue.InterfaceValue != null)
            {
                // A new type is created when there is no linked type, or when the link is disabled
                // and the element is out of sync. Example: a disabled link that is still in sync
                // takes the else branch, reuses the linked type and re-enables the link.
                if ((portValue.InterfaceValue.LibraryElementLink == null)
                    || (portValue.InterfaceValue.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled &&
                         !portValue.InterfaceValue.IsElementInSync))
                {
                    // Creates the type and the part and sets the value's PartElementLink itself.
                    SetNewInterfacePartFromValue(portValue.InterfaceValue);
                }
                else
                {
                    // The linked library element must be an InterfaceType here. The new part is
                    // recorded on the value, and the local version is copied next from the value
                    // onto that part.
                    portValue.InterfaceValue.PartElementLink = SetNewInterfacePartInstance((InterfaceType)portValue.InterfaceValue.LibraryElementLink, portValue.InterfaceValue.InterfaceMode);
                    portValue.InterfaceValue.PartElementLink.SetLocalVersion(portValue.InterfaceValue.LocalVersion);
    
                    // A disabled link that reached this branch was in sync, so it can be switched
                    // back on.
                    if (portValue.InterfaceValue.LibraryLinkStatus == LibraryLinkStatusEnum.Disabled)
                    {
                        portValue.InterfaceValue.EnableLibraryLinkInternal();
                    }
                }
        
                // The completion notice is only sent when the part's type can be resolved as a
                // library element. Other types are left out of the synchronization bookkeeping.
                IOrResolvableLibraryElement resolvableInterfaceType = this.interfacePart.EntityType as IOrResolvableLibraryElement;
                if (resolvableInterfaceType != null)
                {
                    SynchronizationManager.Finished(resolvableInterfaceType, portValue.InterfaceValue);
                }
            }
            
            return results;
        }

        /// <summary>
        /// Dispatches on the concrete interface type and direction to the matching
        /// CheckSetNew…Instance method. Provided maps to the sender or server variant, and every
        /// other direction maps to the receiver or client variant. A type of any other kind yields
        /// an empty, passing result.
        /// </summary>
        public ElementCheckResult CheckSetNewInterfacePartInstance(InterfaceType interfaceType, InterfaceClass direction)
        {
            // A null type is rejected up front, before the type tests below would silently fall
            // through to the empty result.
            DoAssert.IfArgumentNull(interfaceType, "interfaceType");
    
            // Each kind is tested with as, and the first match returns. A type that matches none
            // of the four kinds falls through to the end.
            SenderReceiverInterfaceType senderReceiverInterfaceType = interfaceType as SenderReceiverInterfaceType;
            if (senderReceiverInterfaceType != null)
            {
                if (direction == InterfaceClass.Provided)
                {
                    return CheckSetNewSenderInterfacePartInstance(senderReceiverInterfaceType);
                }
                else
                {
                    return CheckSetNewReceiverInterfacePartInstance(senderReceiverInterfaceType);
                }
            }
    
            ClientServerInterfaceType clientServerInterfaceType = interfaceType as ClientServerInterfaceType;
            if (clientServerInterfaceType != null)
            {
                if (direction == InterfaceClass.Provided)
                {
                    return CheckSetNewServerInterfacePartInstance(clientServerInterfaceType);
                }
                else
                {
                    return CheckSetNewClientInterfacePartInstance(clientServerInterfaceType);
                }
            }
    
            CalibrationInterfaceType calibrationInterfaceType = interfaceType as CalibrationInterfaceType;
            if (calibrationInterfaceType != null)
            {
                if (direction == InterfaceClass.Provided)
                {
                    return CheckSetNewCalibrationSenderInterfacePartInstance(calibrationInterfaceType);
                }
                else
                {
                    return CheckSetNewCalibrationReceiverInterfacePartInstance(calibrationInterfaceType);
                }
            }
    
            ModeSwitchInterfaceType modeSwitchInterfaceType = interfaceType as ModeSwitchInterfaceType;
            if (modeSwitchInterfaceType != null)
            {
                if (direction == InterfaceClass.Provided)
                {
                    return CheckSetNewModeSenderInterfacePartInstance(modeSwitchInterfaceType);
                }
                else
                {
                    return CheckSetNewModeReceiverInterfacePartInstance(modeSwitchInterfaceType);
                }
            }
            return ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// Apply counterpart of CheckSetNewInterfacePartInstance. Here Required selects the
        /// receiver or client variant and any other direction selects sender or server. It returns
        /// the new part, or null when the type is of none of the known kinds, in which case the
        /// port is not changed.
        /// </summary>
        public EntityPart SetNewInterfacePartInstance(InterfaceType interfaceType, InterfaceClass direction)
        {
            SenderReceiverInterfaceType senderReceiverInterfaceType = interfaceType as SenderReceiverInterfaceType;
            if (senderReceiverInterfaceType != null)
            {
                if (direction == InterfaceClass.Required)
                {
                    return SetNewReceiverInterfacePartInstance(senderReceiverInterfaceType);
                }
                else
                {
                    return SetNewSenderInterfacePartInstance(senderReceiverInterfaceType);
                }
            }
    
            ModeSwitchInterfaceType modeSwitchInterfaceType = interfaceType as ModeSwitchInterfaceType;
            if (modeSwitchInterfaceType != null)
            {
                if (direction == InterfaceClass.Required)
                {
                    return SetNewModeReceiverInterfacePartInstance(modeSwitchInterfaceType);
                }
                else
                {
                    return SetNewModeSenderInterfacePartInstance(modeSwitchInterfaceType);
                }
            }
    
            CalibrationInterfaceType calibrationInterfaceType = interfaceType as CalibrationInterfaceType;
            if (calibrationInterfaceType != null)
            {
                if (direction == InterfaceClass.Required)
                {
                    return SetNewCalibrationReceiverInterfacePartInstance(calibrationInterfaceType);
                }
                else
                {
                    return SetNewCalibrationSenderInterfacePartInstance(calibrationInterfaceType);
                }
            }
    
            ClientServerInterfaceType clientServerInterfaceType = interfaceType as ClientServerInterfaceType;
            if (clientServerInterfaceType != null)
            {
                if (direction == InterfaceClass.Required)
                {
                    return SetNewClientInterfacePartInstance(clientServerInterfaceType);
                }
                else
                {
                    return SetNewServerInterfacePartInstance(clientServerInterfaceType);
                }
            }
            return null;
        }

        /// <summary>
        /// Creates a library interface type from an interface value, then attaches a part for it.
        /// The folder comes from FindFolder. The value is matched against each kind in turn, and
        /// each matching kind adds its type to the folder and sets a part.
        /// </summary>
        private InterfacePart SetNewInterfacePartFromValue(InterfaceValue interfaceValue)
        {
            // create interface type and resulting interface part according to interface value
            LibraryFolder folder = FindFolder();
            // Sender-receiver and mode-switch values first get a required part. The
            // SetInterfaceMode call further down then switches the part to the value's actual
            // direction.
            SenderReceiverInterfaceValue senderReceiverInterfaceValue = interfaceValue as SenderReceiverInterfaceValue;
    
            if (senderReceiverInterfaceValue != null)
            {
                SetNewReceiverInterfacePartInstance(folder.AddNewSenderReceiverInterfaceType(senderReceiverInterfaceValue));
            }
    
            ModeSwitchInterfaceValue modeSwitchInterfaceValue = interfaceValue as ModeSwitchInterfaceValue;
            if (modeSwitchInterfaceValue != null)
            {
                SetNewModeReceiverInterfacePartInstance(folder.AddNewModeSwitchInterfaceType(modeSwitchInterfaceValue));
            }
    
            CalibrationInterfaceValue calibrationInterfaceValue = interfaceValue as CalibrationInterfaceValue;
            if (calibrationInterfaceValue != null)
            {
                // Calibration parts are created directly with the value's direction, because
                // CheckSetInterfacePart judges calibration parts by direction. A required part on
                // a calibration component would be refused before SetInterfaceMode could correct
                // it.
                if (interfaceValue.InterfaceMode == InterfaceClass.Provided)
                {
                    SetNewCalibrationSenderInterfacePartInstance(folder.AddNewCalibrationInterfaceType(calibrationInterfaceValue));
                }
                else
                {
                    SetNewCalibrationReceiverInterfacePartInstance(folder.AddNewCalibrationInterfaceType(calibrationInterfaceValue));
                }
            }
    
            ClientServerInterfaceValue clientServerInterfaceValue = interfaceValue as ClientServerInterfaceValue;
            if (clientServerInterfaceValue != null)
            {
                SetNewClientInterfacePartInstance(folder.AddNewClientServerInterfaceType(clientServerInterfaceValue));
            }
    
            // update interface part direction according to value part
            this.interfacePart.SetInterfaceMode(interfaceValue.InterfaceMode);
            // Records the created part on the value so that later synchronization can find the
            // element built from this value.
            interfaceValue.PartElementLink = this.interfacePart;
    
            return this.interfacePart;
        }

        /// <summary>
        /// Creates a new sender-receiver interface type in the library folder (the owner's owner)
        /// and attaches a provided part for it. The port should have no part yet, because
        /// SetInterfacePart refuses to replace an existing part.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart SetNewSenderInterfacePart()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner.Owner)).AddNewSenderReceiverInterfaceType(), this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Dry run of SetNewSenderInterfacePart. A provided part without a type is built inside
        /// TempElementCreation and checked against this port. The result is then combined with the
        /// folder's check for adding a new sender-receiver type, since the apply step creates one.
        /// </summary>
        public ElementCheckResult CheckSetNewSenderInterfacePart()
        {
            // The using scope marks the probe part as temporary, and it is disposed when the check
            // returns.
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
            
                // The owner's owner must be a LibraryFolder, because the cast is direct, just as
                // it is in the apply method.
                result = result && ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Owner.Owner).CheckAddNewSenderReceiverInterfaceType();

                return result;
            }
        }

        /// <summary>
        /// Attaches a provided part for an existing sender-receiver type, so no folder is touched.
        /// The port should have no part yet.
        /// </summary>
        public SenderReceiverInterfacePart SetNewSenderInterfacePartInstance(SenderReceiverInterfaceType interfaceType)
        {
            SenderReceiverInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(interfaceType, this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Validates the same provided part that SetNewSenderInterfacePartInstance would build. No
        /// folder check is needed because no new type is created.
        /// </summary>
        public ElementCheckResult CheckSetNewSenderInterfacePartInstance(SenderReceiverInterfaceType interfaceType)
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(interfaceType, this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                return result;
            }
        }

        /// <summary>
        /// Like SetNewSenderInterfacePart, but the part is required, making the port a receiver. A
        /// new sender-receiver type is added to the owning library folder.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart SetNewReceiverInterfacePart()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner.Owner)).AddNewSenderReceiverInterfaceType(), this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Dry run of SetNewReceiverInterfacePart. It checks a temporary required part, then the
        /// folder's permission to add a sender-receiver type.
        /// </summary>
        public ElementCheckResult CheckSetNewReceiverInterfacePart()
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                
                result = result && ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Owner.Owner).CheckAddNewSenderReceiverInterfaceType();
    
                return result;
            }
        }

        /// <summary>
        /// Attaches a required part for the given sender-receiver type. It is also used by
        /// SetNewInterfacePartFromValue before the direction is adjusted.
        /// </summary>
        public SenderReceiverInterfacePart SetNewReceiverInterfacePartInstance(SenderReceiverInterfaceType interfaceType)
        {
            SenderReceiverInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(interfaceType, this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Validates a temporary required part on the given type. This is the receiver branch of
        /// CheckSetNewInterfacePartInstance.
        /// </summary>
        public ElementCheckResult CheckSetNewReceiverInterfacePartInstance(SenderReceiverInterfaceType interfaceType)
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart(interfaceType, this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                return result;
            }
        }

        /// <summary>
        /// Creates a new client-server type in the owning library folder and attaches a required
        /// part, making the port a client.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart SetNewClientInterfacePart()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart(((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner.Owner)).AddNewClientServerInterfaceType(), this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Dry run of SetNewClientInterfacePart. A temporary required client-server part is checked
        /// against this port before the folder check.
        /// </summary>
        public ElementCheckResult CheckSetNewClientInterfacePart()
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart(this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                
                result = result && ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Owner.Owner).CheckAddNewSenderReceiverInterfaceType();
    
                return result;
            }
        }

        /// <summary>
        /// Attaches a required part for an existing client-server type.
        /// SetNewInterfacePartFromValue also uses it and fixes the direction afterwards.
        /// </summary>
        public ClientServerInterfacePart SetNewClientInterfacePartInstance(ClientServerInterfaceType interfaceType)
        {
            ClientServerInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart(interfaceType, this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Validates the required part SetNewClientInterfacePartInstance would build. No folder
        /// check is made, since the type already exists.
        /// </summary>
        public ElementCheckResult CheckSetNewClientInterfacePartInstance(ClientServerInterfaceType interfaceType)
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart(interfaceType, this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                return result;
            }
        }

        /// <summary>
        /// Creates a new client-server type in the owning library folder and attaches a provided
        /// part, making the port a server.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart SetNewServerInterfacePart()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart(((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner.Owner)).AddNewClientServerInterfaceType(), this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Dry run of SetNewServerInterfacePart. It checks a temporary provided client-server part
        /// against this port.
        /// </summary>
        public ElementCheckResult CheckSetNewServerInterfacePart()
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart(this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                
                result = result &&
                ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Owner.Owner).CheckAddNewSenderReceiverInterfaceType();
    
                return result;
            }
        }

        /// <summary>
        /// Attaches a provided part for an existing client-server type.
        /// </summary>
        public ClientServerInterfacePart SetNewServerInterfacePartInstance(ClientServerInterfaceType interfaceType)
        {
            ClientServerInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart(interfaceType, this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Validates a temporary provided part on the given client-server type. This is the server
        /// branch of CheckSetNewInterfacePartInstance.
        /// </summary>
        public ElementCheckResult CheckSetNewServerInterfacePartInstance(ClientServerInterfaceType interfaceType)
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart(interfaceType, this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                return result;
            }
        }

        /// <summary>
        /// Creates a new mode-switch type in the owning library folder and attaches a provided
        /// part, making the port a mode sender.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart SetNewModeSenderInterfacePart()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart(((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner.Owner)).AddNewModeSwitchInterfaceType(), this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Dry run of SetNewModeSenderInterfacePart. It checks a temporary provided mode-switch
        /// part, then whether the folder may add a mode-switch type.
        /// </summary>
        public ElementCheckResult CheckSetNewModeSenderInterfacePart()
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart(this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                
                result = result && ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Owner.Owner).CheckAddNewModeSwitchInterfaceType();
    
                return result;
            }
        }

        /// <summary>
        /// Attaches a provided part for an existing mode-switch type.
        /// </summary>
        public ModeSwitchInterfacePart SetNewModeSenderInterfacePartInstance(ModeSwitchInterfaceType interfaceType)
        {
            ModeSwitchInterfacePart newModeSwitchInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart(interfaceType, this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
            
            SetInterfacePart(newModeSwitchInterfacePart);
            
            return newModeSwitchInterfacePart;
        }
        
        /// <summary>
        /// Validates a temporary provided part on the given mode-switch type.
        /// </summary>
        public ElementCheckResult CheckSetNewModeSenderInterfacePartInstance(ModeSwitchInterfaceType interfaceType)
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart(interfaceType, this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                return result;
            }
        }

        /// <summary>
        /// Creates a new mode-switch type in the owning library folder and attaches a required
        /// part, making the port a mode receiver.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart SetNewModeReceiverInterfacePart()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart(((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner.Owner)).AddNewModeSwitchInterfaceType(), this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Dry run of SetNewModeReceiverInterfacePart, with the folder's mode-switch type check
        /// added.
        /// </summary>
        public ElementCheckResult CheckSetNewModeReceiverInterfacePart()
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart(this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                
                result = result && ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Owner.Owner).CheckAddNewModeSwitchInterfaceType();
    
                return result;
            }
        }

        /// <summary>
        /// Attaches a required part for an existing mode-switch type. SetNewInterfacePartFromValue
        /// uses it before setting the value's direction.
        /// </summary>
        public ModeSwitchInterfacePart SetNewModeReceiverInterfacePartInstance(ModeSwitchInterfaceType interfaceType)
        {
            ModeSwitchInterfacePart newModeSwitchInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart(interfaceType, this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
            
            SetInterfacePart(newModeSwitchInterfacePart);
            
            return newModeSwitchInterfacePart;
        }
        
        /// <summary>
        /// Validates a temporary required part on the given mode-switch type.
        /// </summary>
        public ElementCheckResult CheckSetNewModeReceiverInterfacePartInstance(ModeSwitchInterfaceType interfaceType)
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart(interfaceType, this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                return result;
            }
        }

        /// <summary>
        /// Creates a new calibration type in the owning library folder and attaches a provided
        /// part. Atomic component owners refuse this through the calibration sender rule.
        /// </summary>
        public CalibrationInterfacePart SetNewCalibrationSenderInterfacePart()
        {
            CalibrationInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart(((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner.Owner)).AddNewCalibrationInterfaceType(), this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Dry run of SetNewCalibrationSenderInterfacePart. The temporary provided part runs
        /// through the calibration owner rules, then the folder's calibration type check.
        /// </summary>
        public ElementCheckResult CheckSetNewCalibrationSenderInterfacePart()
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart(this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                
                result = result && ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Owner.Owner).CheckAddNewCalibrationInterfaceType();
    
                return result;
            }
        }

        /// <summary>
        /// Attaches a provided part for an existing calibration type. It is refused on atomic
        /// component owners.
        /// </summary>
        public CalibrationInterfacePart SetNewCalibrationSenderInterfacePartInstance(CalibrationInterfaceType interfaceType)
        {
            CalibrationInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart(interfaceType, this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Validates a temporary provided calibration part. The direction is set here because the
        /// owner rules depend on it.
        /// </summary>
        public ElementCheckResult CheckSetNewCalibrationSenderInterfacePartInstance(CalibrationInterfaceType interfaceType)
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart(interfaceType, this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Provided);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                return result;
            }
        }

        /// <summary>
        /// Creates a new calibration type in the owning library folder and attaches a required
        /// part. Calibration component owners refuse this through the receiver rule.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart SetNewCalibrationReceiverInterfacePart()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart(((torneTec.SystemDesk.Entities.Projects.LibraryFolder)(this.Owner.Owner)).AddNewCalibrationInterfaceType(), this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Dry run of SetNewCalibrationReceiverInterfacePart, with the folder's calibration type
        /// check added.
        /// </summary>
        public ElementCheckResult CheckSetNewCalibrationReceiverInterfacePart()
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart(this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                
                result = result && ((torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Owner.Owner).CheckAddNewCalibrationInterfaceType();
    
                return result;
            }
        }

        /// <summary>
        /// Attaches a required part for an existing calibration type. It is refused on calibration
        /// component owners.
        /// </summary>
        public CalibrationInterfacePart SetNewCalibrationReceiverInterfacePartInstance(CalibrationInterfaceType interfaceType)
        {
            CalibrationInterfacePart newInterfacePart =
                new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart(interfaceType, this,
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
            
            SetInterfacePart(newInterfacePart);
            
            return newInterfacePart;
        }
        
        /// <summary>
        /// Validates a temporary required calibration part against the owner rules.
        /// </summary>
        public ElementCheckResult CheckSetNewCalibrationReceiverInterfacePartInstance(CalibrationInterfaceType interfaceType)
        {
            using (BaseElement.TempElementCreation())
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart interfacePart =
                    new torneTec.SystemDesk.Entities.SoftwareSystems.Interface.CalibrationInterfacePart(interfaceType, this,
                    torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required);
                ElementCheckResult result = CheckSetInterfacePart(interfacePart);
                return result;
            }
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Maps the part's kind and direction to a port class. Provided maps to the sender or
        /// server form, and every other direction to the receiver or client form. Example: a
        /// ClientServerInterfacePart in Required mode yields Client.
        /// </summary>
        private PortClassEnum GetPortClass()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart interfacePart = InterfacePart;
            
            if (interfacePart is SenderReceiverInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return PortClassEnum.Sender;
                }
                else
                {
                    return PortClassEnum.Receiver;
                }
            }
            else if (interfacePart is ClientServerInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return PortClassEnum.Server;
                }
                else
                {
                    return PortClassEnum.Client;
                }
            }
            else if (interfacePart is ModeSwitchInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return PortClassEnum.ModeSwitchSender;
                }
                else
                {
                    return PortClassEnum.ModeSwitchReceiver;
                }
            }
            else if (interfacePart is CalibrationInterfacePart)
            {
                if (interfacePart.InterfaceMode == InterfaceClass.Provided)
                {
                    return PortClassEnum.CalibrationSender;
                }
                else
                {
                    return PortClassEnum.CalibrationReceiver;
                }
            }
            // Reached when the port has no part, or when the part is of none of the four kinds
            // tested above.
            return PortClassEnum.SinglePort;
        }

        private ElementCheckResult InterfaceIsValid(InterfacePart interfacePart)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
        
            if (!(interfacePart is CalibrationInterfacePart))
            {
                SoftwareComponentType componentType = Owner as SoftwareComponentType;
        
                if (componentType is CalibrationComponentType)
                {
                    InvalidSoftwareComponentForInterfacKindMessage invalidSoftwareComponentForInterfacKindMessage =
                        new InvalidSoftwareComponentForInterfacKindMessage(interfacePart.ElementType, componentType.ElementType);
        
                    InvalidSoftwareComponentForInterfacKindException invalidSoftwareComponentForInterfacKindException =
                        new InvalidSoftwareComponentForInterfacKindException(
                        invalidSoftwareComponentForInterfacKindMessage);
                    result = new ElementCheckResult(() => { return invalidSoftwareComponentForInterfacKindMessage; },
                        () => { return invalidSoftwareComponentForInterfacKindException; });
                }
            }
            return result;
        }

        private void RemoveFaultyPortArgumentLists(ClientServerInterfacePart clientServerInterfacePart)
        {
            if (Owner is AtomicSoftwareComponentType)
            {
                AtomicSoftwareComponentType atomicComponentType = Owner as AtomicSoftwareComponentType;

                foreach (InternalBehaviourEntity internalBehaviour in atomicComponentType.InternalBehaviours)
                {
                    Stack<PortArgumentList> portArgumentLists = new Stack<PortArgumentList>(internalBehaviour.PortArgumentLists);

                    foreach (PortArgumentList portArgumentList in portArgumentLists)
                    {
                        if (portArgumentList.InterfacePart == null)
                        {
                            internalBehaviour.RemovePortArgumentList(portArgumentList);
                        }
                        else if (portArgumentList.InterfacePart == clientServerInterfacePart)
                        {
                            internalBehaviour.RemovePortArgumentList(portArgumentList);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marked obsolete with error set, so any call site fails to compile. The argument is
        /// ignored.
        /// </summary>
        [Obsolete("Use CheckRemoveInterfacePart instead!", true)]
        public ElementCheckResult CheckRemoveInterface(InterfacePart interfacePart)
        {
            return CheckRemoveInterfacePart();
        }

        /// <summary>
        /// Delegates compatibility to the caller's test method, passing this port's part as the
        /// first argument and the receiver second. A port without a part returns false without
        /// calling the test.
        /// </summary>
        public bool HasCompatibleInterfaceForReceiver(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart receiver, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionSubMessages)
        {
            InterfacePart interfacePart = InterfacePart;
            return interfacePart != null && testMethod(interfacePart, receiver, checkConnectionSubMessages);
        }

        /// <summary>
        /// True when the element is one of the interface elements of the part's type. The element
        /// is matched as an InterfaceElementPart, and the part's TypeElement must be an
        /// InterfaceType for the cast to hold.
        /// </summary>
        public bool IsInterfaceElementIncluded(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElement element)
        {
            InterfacePart interfacePart = this.interfacePart;
            // Reads the field directly and tests it once, so a part without a type element is only
            // reached when a part exists.
            if (interfacePart != null && ((InterfaceType)interfacePart.TypeElement).InterfaceElements.Contains(element as InterfaceElementPart))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asks the composition that owns parentPart whether this port, on that part, takes part in
        /// any connection. Both sides are wrapped in temporary named references for the lookup, so
        /// parentPart must be owned by a CompositionType.
        /// </summary>
        public bool IsConnected(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart parentPart)
        {
            CompositionType compositionType = parentPart.Owner as CompositionType;
            return compositionType.IsPortUsedInConnection(NamedObjectReference.CreateTemporaryNamedReference(this), NamedObjectReference.CreateTemporaryNamedReference(parentPart));
        }

        /// <summary>
        /// Matches the reference's target GUID against the Id of this port's own part, not against
        /// its interface type. A port without a part never matches.
        /// </summary>
        public bool ContainsInterface(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference interfaceRef)
        {
            InterfacePart interfacePart = this.interfacePart;
            if (interfacePart != null && interfaceRef.TargetGuid == interfacePart.Id)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Port-level alias for the writeability check, which is also the first stage of
        /// CheckSetInterfacePart.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckIsPortWritable()
        {
            return CheckIsWriteable();
        }
    }
}
