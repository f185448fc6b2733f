/*
 * Models a persisted connection between two port values inside an ECU configuration, holding each
 * end as an owned object reference together with an author string and a correctConnected flag.
 * Public setters go through Check/TrySet pairs that test writeability before writing. The author,
 * correctConnected and both port references are read and written through static accessors that use
 * the persistence state manager when one is attached and otherwise the backing field. New
 * connections come from ConnectPorts or TryBswConnection, which run CheckNewBswConnection: it
 * orders the ports, applies the shared static CheckConnection, rejects duplicates and builds a
 * root message over the sub-messages. The static constructor registers the four persistent fields
 * in a fixed slot order that every index-based accessor and the Replace/Provide switches depend
 * on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    /// <summary>
    /// Implements the target deletion observer so that deleting the port behind either reference
    /// deletes this connection as well.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    [ElementTypeName("Bsw Connection")]
    [ContextID(101, 1020, 20)]
    public sealed class BswConnection : BaseElement, IBswConnection, IConnection, ObjectReference.ITargetDeletionObserver
    {

        /// <summary>
        /// Persistent slot 0; filled from GetActualUser when a connection is created and checked
        /// against a limit of 128 by CheckSetAuthor when set through the property.
        /// </summary>
        private string author;

        /// <summary>
        /// Persistent slot 2; stores an owned ObjectReference to the port rather than the
        /// PortValue, so the getter must resolve the target before use.
        /// </summary>
        [BaseElement.OwnedEntities]
        private ObjectReference firstPort;

        /// <summary>
        /// Persistent slot 3; handled the same way as firstPort.
        /// </summary>
        [BaseElement.OwnedEntities]
        private ObjectReference secondPort;

        /// <summary>
        /// Built lazily by GetDomainClassInfo and then shared by all instances of this type.
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        /// <summary>
        /// Number of managed fields declared by BaseElement, set in the static constructor; adding
        /// it to the local slot numbers 0 to 3 gives the absolute field numbers passed to the state
        /// manager.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 4 in the static constructor, matching the four fields registered there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Excluded from serialization and from the persistent slots, so it never survives a
        /// reload; it changes only through its property, copying and the domain class info setter,
        /// and CheckConnection does not assign it.
        /// </summary>
        [NonSerialized]
        [Telerik.OpenAccess.Transient]
        private CheckConnectionResult lastCheckConnectionResult = new CheckConnectionResult();

        /// <summary>
        /// Persistent slot 1; within this class it is only copied and exposed through the domain
        /// class info accessors, starting as true.
        /// </summary>
        private bool correctConnected = true;

        /// <summary>
        /// Parameterless constructor used by the persistence layer, by the static constructor's
        /// prototype registration and by OpenAccessEnhancedNewInstance.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        private BswConnection()
        {
        }

        /// <summary>
        /// Sets both ports through the public properties, so each assignment runs the writeability
        /// check and throws through EvaluateResultForException on failure; the author is written
        /// directly through the accessor, skipping the length check.
        /// </summary>
        private BswConnection(EcuConfiguration owner, PortValue firstPort, PortValue secondPort)
            : base(owner)
        {
            this.FirstPort = firstPort;
            this.SecondPort = secondPort;
            OpenAccessEnhancedSetauthor(this, BaseElement.GetActualUser());
        }

        /// <summary>
        /// Copy constructor: primitives are copied first, then each port reference that exists in
        /// the source is deep-copied through the copy protocol, and a missing reference stays null
        /// in the copy.
        /// </summary>
        private BswConnection(BswConnection source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            this.InitializePrimitivesForCopy(source);            
            if (OpenAccessEnhancedGetfirstPort(source) != null)
            {
                OpenAccessEnhancedSetfirstPort(this, OpenAccessEnhancedGetfirstPort(source).DeepCopy(copyProtocol) as ObjectReference);
            }
            if (OpenAccessEnhancedGetsecondPort(source) != null)
            {
                OpenAccessEnhancedSetsecondPort(this, OpenAccessEnhancedGetsecondPort(source).DeepCopy(copyProtocol) as ObjectReference);
            }
            // Runs only after both references are assigned, re-attaching the copied references to
            // this connection rather than to the source.
            this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetfirstPort(this));
            this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetsecondPort(this));

        }

        /// <summary>
        /// Clears the matching port property through its checked setter and reports true when the
        /// child is one of the two owned references; any other child is passed on to the base
        /// class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {            
            if (child == OpenAccessEnhancedGetfirstPort(this))
            {
                this.FirstPort = null;
                return true;
            }
            if (child == OpenAccessEnhancedGetsecondPort(this))
            {
                this.SecondPort = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// The getter reads without any check, while the setter throws via
        /// EvaluateResultForException whenever TrySetAuthor returns a failing result.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]        
        [Category("Debug")]        
        public string Author
        {
            get { return OpenAccessEnhancedGetauthor(this); }
            set
            {
                 ElementCheckResult result = this.TrySetAuthor(value);
                 BaseElement.EvaluateResultForException(result);
             }
        }

        /// <summary>
        /// Writes and raises the Author notification only when the value really changes, so
        /// assigning the current value is silent.
        /// </summary>
        private void SetAuthor(string value)
        {
            if (OpenAccessEnhancedGetauthor(this) != value)
            {
                OpenAccessEnhancedSetauthor(this, value);
                this.NotifyPropertyChanged("Author");
            }
        }

        /// <summary>
        /// Returns the check result whether or not the value was applied; callers that must not
        /// throw use this instead of the property setter.
        /// </summary>
        public ElementCheckResult TrySetAuthor(string value)
        {
            ElementCheckResult result = this.CheckSetAuthor(value);
             if (result)
             {
                this.SetAuthor(value);
            }
            return result;
        }

        /// <summary>
        /// The length check is combined with &amp; only when the element is writeable, so a
        /// non-writeable element fails without its value being inspected, and a writeable one fails
        /// when the helper rejects the value against 128.
        /// </summary>
        public ElementCheckResult CheckSetAuthor(string value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result != false)
            {
                 result = result & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128);
             }
            return result;
        }

        /// <summary>
        /// Reading never throws for a missing or unresolvable reference; it yields null instead,
        /// and writing goes through TrySetFirstPort.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        [Category("Debug")]        
        public PortValue FirstPort
        {
            get
            {
                return this.GetFirstPort();
            }
            set
            {
                ElementCheckResult result = this.TrySetFirstPort(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Returns null when there is no reference or CheckGetTarget fails, so a dangling reference
        /// reads as no port; the cast expects the resolved target to be a PortValue and throws
        /// otherwise.
        /// </summary>
        private PortValue GetFirstPort()
        {
            if (OpenAccessEnhancedGetfirstPort(this) == null || !OpenAccessEnhancedGetfirstPort(this).CheckGetTarget())
            {
                return null;
            }
            return (PortValue)OpenAccessEnhancedGetfirstPort(this).Target;
        }

        /// <summary>
        /// SetORProperty receives the current reference and a callback that stores the new one; the
        /// callback goes through the accessor so the state manager records the change under the
        /// name FirstPort.
        /// </summary>
        private void SetFirstPort(PortValue value)
        {
            BaseElement.SetORProperty(OpenAccessEnhancedGetfirstPort(this), delegate(ObjectReference newOR)
            {
                OpenAccessEnhancedSetfirstPort(this, newOR);
            }, value, this, "FirstPort");
        }

        /// <summary>
        /// Only writeability is tested; the port itself, including null, is not examined here, and
        /// compatibility is judged only by the CheckConnection methods.
        /// </summary>
        public ElementCheckResult CheckSetFirstPort(PortValue value)
        {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Applies the value only when the check passes and hands the result back unchanged either
        /// way.
        /// </summary>
        public ElementCheckResult TrySetFirstPort(PortValue value)
        {
            ElementCheckResult result = this.CheckSetFirstPort(value);
            if (result)
            {
                this.SetFirstPort(value);
            }
            return result;
        }



        /// <summary>
        /// Second end of the connection, handled exactly like FirstPort but stored in slot 3.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        [Category("Debug")]
        public PortValue SecondPort
        {
            get
            {
                return this.GetSecondPort();
            }
            set
            {
                ElementCheckResult result = this.TrySetSecondPort(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Same resolution as GetFirstPort: a missing or unresolvable reference reads as null.
        /// </summary>
        private PortValue GetSecondPort()
        {
            if (OpenAccessEnhancedGetsecondPort(this) == null || !OpenAccessEnhancedGetsecondPort(this).CheckGetTarget())
            {
                return null;
            }
            return (PortValue)OpenAccessEnhancedGetsecondPort(this).Target;
        }

        /// <summary>
        /// Stores the new reference through the secondPort accessor and raises the change under the
        /// name SecondPort.
        /// </summary>
        private void SetSecondPort(PortValue value)
        {
            BaseElement.SetORProperty(OpenAccessEnhancedGetsecondPort(this), delegate(ObjectReference newOR)
            {
                OpenAccessEnhancedSetsecondPort(this, newOR);
            }, value, this, "SecondPort");
        }

        /// <summary>
        /// Tests writeability only, like CheckSetFirstPort.
        /// </summary>
        public ElementCheckResult CheckSetSecondPort(PortValue value)
        {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Applies the value only when the writeability check passes and returns that result either
        /// way.
        /// </summary>
        public ElementCheckResult TrySetSecondPort(PortValue value)
        {
            ElementCheckResult result = this.CheckSetSecondPort(value);
            if (result)
            {
                this.SetSecondPort(value);
            }
            return result;
        }

        /// <summary>
        /// The setter notifies only when the new value differs, and passes
        /// NotifyPropertyChangedSetsIsDirty.no so storing a check result does not mark the element
        /// as modified, fitting its transient field.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        [UncheckedSetter]
        [Category("Debug")]        
        public CheckConnectionResult LastCheckConnectionResult
        {
            get
            {
                return this.lastCheckConnectionResult;
            }
            set
            {
                if (lastCheckConnectionResult != value)
                {
                    lastCheckConnectionResult = value;
                    this.NotifyPropertyChanged("LastCheckConnectionResult", BaseElement.NotifyPropertyChangedSetsIsDirty.no);
                }
            }
        }

        /// <summary>
        /// Reacts only to the two port references owned here; deletion of any other referenced
        /// target is ignored, and a match deletes the whole connection rather than just clearing
        /// one end.
        /// </summary>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            if (oRef == OpenAccessEnhancedGetfirstPort(this) || oRef == OpenAccessEnhancedGetsecondPort(this))
            {
                this.Delete();
            }
        }        

        /// <summary>
        /// Returns null and leaves the result untouched when the result or the sub-message list is
        /// null; otherwise it picks one root message type per PortConnectivity value and stores it
        /// in MessageHierarchy. Only the Undefined case tolerates null ports; the cases that pass
        /// names read both ports' Name.
        /// </summary>
        private static RawMessage CreateRootMessageForBswConnectionState(PortValue firstPort, PortValue secondPort, CheckConnectionResult checkConnectionResult, List<RawMessage> checkConnectionSubMessages)
        {
            RawMessage message = null;
            if (checkConnectionResult != null && checkConnectionSubMessages != null)
            {
                switch (checkConnectionResult.PortConnectivity)
                {
                    case PortConnectivity.OnlyOnePortIsNotNull:
                        message = new OnlyOnePortIsNotNullMessage();
                        break;
                    case PortConnectivity.PortHasWrongParent:
                        message = new PortHasWrongParentMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.PortIsExternalDefined:
                        message = new PortIsExternalDefinedMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.PortsContainIsServiceInterfaces:
                        message = new PortContainsIsServiceInterfacesMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.PortsContainNoInterfaces:
                        message = new PortsContainNoInterfacesMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.PortsHaveCompatibleInterfaces:
                        message = new PortsHaveCompatibleInterfacesMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.PortsHaveDifferentNumbersOfInterfaces:
                        message = new PortsHaveDifferentNumbersOfInterfacesMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.PortsHaveIncompatibleInterfaces:
                        message = new PortsHaveIncompatibleInterfacesMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.PortsHaveTypeEqualInterfaces:
                        message = new PortsHaveTypeEqualInterfacesMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.ConnectionExists:
                        message = new ConnectionAlreadyExistsMessage(firstPort.Name, secondPort.Name);
                        break;
                    case PortConnectivity.Undefined:
                        message = new PortsHaveUndefinedConnectionStateMessage(firstPort != null ? firstPort.Name : null, secondPort != null ? secondPort.Name : null);
                        break;
                }
                // Sub-messages are attached only under an existing root; a connectivity value not
                // listed in the switch leaves message null, drops the sub-messages and sets
                // MessageHierarchy to null.
                if (message != null)
                {
                    foreach (RawMessage subMessage in checkConnectionSubMessages)
                    {
                        message.AddChild(subMessage);
                    }
                }
                checkConnectionResult.MessageHierarchy = message;
            }
            return message;
        }

        /// <summary>
        /// Shared validation: both ports null gives Undefined and one null gives
        /// OnlyOnePortIsNotNull, each returning early. Otherwise the interface check and then the
        /// parent checks run in turn, and every later check that fails overwrites the earlier
        /// connectivity value, so a wrong parent wins over any interface result.
        /// </summary>
        private static CheckConnectionResult CheckConnection(EcuConfiguration ecuConfiguration, PortValue port1, PortValue port2, List<RawMessage> checkConnectionSubMessages)
        {
            CheckConnectionResult result = new CheckConnectionResult();
            if ((port1 == null) && (port2 == null))
            {
                result.PortConnectivity = PortConnectivity.Undefined;
                return result;
            }
            if ((port1 == null) || (port2 == null))
            {
                result.PortConnectivity = PortConnectivity.OnlyOnePortIsNotNull;
                return result;
            }
            PortValue port = port1;
            PortValue target = port2;
            // Puts the port whose interface is Required into target; when both are Required the
            // swap still happens and both sides remain Required.
            if ((port.InterfaceValue != null) && (port.InterfaceValue.InterfaceMode == InterfaceClass.Required))
            {
                port = port2;
                target = port1;
            }
            // True when exactly one side has an interface. Example: port has an interface and
            // target has none, so false != true flags the pair; when neither has one, the
            // comparison is false and the compatibility check runs.
            if ((port.InterfaceValue == null) != (target.InterfaceValue == null))
            {
                result.PortConnectivity = PortConnectivity.PortsHaveDifferentNumbersOfInterfaces;
            }
            // Replaces the whole result object with the one from CheckInterfacesCompatibility,
            // which may also add sub-messages to the list.
            if (result.PortConnectivity != PortConnectivity.PortsHaveDifferentNumbersOfInterfaces)
            {
                result = AssemblyConnectionValue.CheckInterfacesCompatibility(port, target, checkConnectionSubMessages);
            }
            // Owners that are not software component values become null here and then fail the
            // atomic check.
            SoftwareComponentValue owner = port.Owner as SoftwareComponentValue;
            SoftwareComponentValue targetOwner = target.Owner as SoftwareComponentValue;
            if (!(owner is AtomicSoftwareComponentValue) || !(targetOwner is AtomicSoftwareComponentValue))
            {
                result.PortConnectivity = PortConnectivity.PortHasWrongParent;
            }

            
            // ecuConfiguration must be non-null and owned by an EcuInstanceValue, or this line
            // throws; it runs even after a wrong-parent result has been set.
            IList<SoftwareComponentValue> allMappedSoftwareComponentValues = ((EcuInstanceValue)ecuConfiguration.Owner).GetAllMappedSoftwareComponentValues();
            IList compositionComponents = (IList)ecuConfiguration.EcuSWComposition.AtomicSoftwareComponentValues;
            // An exclusive-or test on composition membership. Example: owner in the composition
            // and targetOwner not gives true; both or neither gives false.
            bool exactlyOneInComposition = (compositionComponents.Contains(owner) && !compositionComponents.Contains(targetOwner)) || (!compositionComponents.Contains(owner) && compositionComponents.Contains(targetOwner));
            // The same exclusive-or test against the components mapped to the owning ECU instance.
            bool exactlyOneMapped = (allMappedSoftwareComponentValues.Contains(owner) && !allMappedSoftwareComponentValues.Contains(targetOwner)) || (!allMappedSoftwareComponentValues.Contains(owner) && allMappedSoftwareComponentValues.Contains(targetOwner));
            // Both tests must hold, meaning each list contains exactly one of the two owners; the
            // owner found in one list need not be the one found in the other.
            if (!exactlyOneInComposition || !exactlyOneMapped)
            {
                result.PortConnectivity = PortConnectivity.PortHasWrongParent;
            }
            return result;
        }

        /// <summary>
        /// Resolves both ends afresh, moves a first port with a Required interface to the second
        /// position and runs the static check. The message hierarchy is built into the returned
        /// result, which is not stored in LastCheckConnectionResult; an owner that is not an
        /// EcuConfiguration becomes null and makes the static check throw unless a port is null.
        /// </summary>
        public CheckConnectionResult CheckConnection()
        {
            List<RawMessage> checkConnectionSubMessages = new List<RawMessage>();
            EcuConfiguration ecuConfiguration = this.Owner as EcuConfiguration;
            PortValue firstPort = this.FirstPort;
            PortValue secondPort = this.SecondPort;
            if (((this.FirstPort != null) && (this.FirstPort.InterfaceValue != null)) && (this.FirstPort.InterfaceValue.InterfaceMode == InterfaceClass.Required))
            {
                firstPort = this.SecondPort;
                secondPort = this.FirstPort;
            }
            CheckConnectionResult result = CheckConnection(ecuConfiguration, firstPort, secondPort, checkConnectionSubMessages);
            CreateRootMessageForBswConnectionState(firstPort, secondPort, result, checkConnectionSubMessages);
            return result;
        }

        /// <summary>
        /// Checks a candidate pair without creating anything and without looking at existing
        /// connections; firstPort must be non-null because its interface is read before the null
        /// checks.
        /// </summary>
        public static CheckConnectionResult CheckBswConnection(EcuConfiguration ecuConfiguration, PortValue firstPort, PortValue secondPort)
        {
            List<RawMessage> checkConnectionSubMessages = new List<RawMessage>();
            PortValue port1 = firstPort;
            PortValue port2 = secondPort;
            if (firstPort.InterfaceValue != null && firstPort.InterfaceValue.InterfaceMode == InterfaceClass.Required)
            {
                port1 = secondPort;
                port2 = firstPort;
            }
            CheckConnectionResult result = CheckConnection(ecuConfiguration, port1, port2, checkConnectionSubMessages);
            CreateRootMessageForBswConnectionState(port1, port2, result, checkConnectionSubMessages);
            return result;
        }

        /// <summary>
        /// Like CheckBswConnection, but a passing result is turned into ConnectionExists when the
        /// configuration already holds the same pair. firstPort must be non-null, and the message
        /// is built last so it reflects the duplicate state.
        /// </summary>
        public static CheckConnectionResult CheckNewBswConnection(EcuConfiguration ecuConfiguration, PortValue firstPort, PortValue secondPort)
        {
            List<RawMessage> checkConnectionSubMessages = new List<RawMessage>();
            PortValue port1 = firstPort;
            PortValue port2 = secondPort;
            if (firstPort.InterfaceValue != null && firstPort.InterfaceValue.InterfaceMode == InterfaceClass.Required)
            {
                port1 = secondPort;
                port2 = firstPort;
            }
            CheckConnectionResult result = CheckConnection(ecuConfiguration, port1, port2, checkConnectionSubMessages);
            // The duplicate test compares port Ids in both orders, so an existing A–B connection
            // also blocks B–A; existing connections with a null end are skipped, and the test runs
            // only when the result converts to true.
            if (result && ecuConfiguration.BswConnections.Any(connection => (connection.FirstPort != null) &&
                (connection.SecondPort != null) && ((connection.FirstPort.Id == firstPort.Id && connection.SecondPort.Id == secondPort.Id) ||
                 (connection.FirstPort.Id == secondPort.Id && connection.SecondPort.Id == firstPort.Id))))
            {
                result.PortConnectivity = PortConnectivity.ConnectionExists;
            }
            CreateRootMessageForBswConnectionState(port1, port2, result, checkConnectionSubMessages);
            return result;
        }

        /// <summary>
        /// Creates and registers the connection only when CheckNewBswConnection passes, storing the
        /// ports in the caller's order, not the swapped order used for checking; on failure the out
        /// value is null and nothing is added.
        /// </summary>
        public static bool TryBswConnection(EcuConfiguration owner, PortValue firstPort, PortValue secondPort, out BswConnection createdConnection)
        {
            CheckConnectionResult result = CheckNewBswConnection(owner, firstPort, secondPort);
            if (result)
            {
                createdConnection = new BswConnection(owner, firstPort, secondPort);
                owner.AddBswConnection(createdConnection);
                return true;
            }
            createdConnection = null;
            return false;
        }

        /// <summary>
        /// On failure the thrown exception carries only the ports' ToString texts; the message
        /// hierarchy explaining the failure is not passed on.
        /// </summary>
        public static BswConnection ConnectPorts(EcuConfiguration owner, PortValue firstPort, PortValue secondPort)
        {
            BswConnection createdConnection;
            if (TryBswConnection(owner, firstPort, secondPort, out createdConnection))
            {
                return createdConnection;
            }
            throw new IncompatiblePortsException(firstPort.ToString(), secondPort.ToString());
        }

        /// <summary>
        /// Returns true when the target's interface is a service interface and otherwise returns
        /// the incoming flag unchanged, so a caller can accumulate the flag over several ports;
        /// firstPortTarget must be non-null.
        /// </summary>
        public static bool ContainsServiceInterface(List<RawMessage> checkConnectionSubMessages, PortValue firstPortTarget, bool portContainsIsServiceInterfaces)
        {
            PortContainsIsServiceInterfacesMessage child = null;
            InterfaceValue interfaceValue = firstPortTarget.InterfaceValue;
            if ((interfaceValue != null) && interfaceValue.IsService)
            {
                if (checkConnectionSubMessages != null && child != null)
                {
                    checkConnectionSubMessages.Add(child);
                }
                portContainsIsServiceInterfaces = true;
            }
            return portContainsIsServiceInterfaces;
        }

        /// <summary>
        /// The copy protocol maps each source to its copy, so an element reached more than once
        /// during a copy yields the same copy; a new copy is initialized by the mapper only after
        /// the copy constructor finishes.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            BswConnection copy = new BswConnection(this, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// author and correctConnected go through the accessors so an attached state manager sees
        /// the writes, while the transient check result is assigned to the field directly.
        /// </summary>
        private void InitializePrimitivesForCopy(BswConnection source)
        {
            OpenAccessEnhancedSetauthor(this, OpenAccessEnhancedGetauthor(source));
            OpenAccessEnhancedSetcorrectConnected(this, OpenAccessEnhancedGetcorrectConnected(source));
            this.lastCheckConnectionResult = source.lastCheckConnectionResult;                     
        }

        /// <summary>
        /// The source must be a BswConnection or the cast throws; only this class's primitive
        /// fields are refreshed here before the base update runs, and the port references are not
        /// touched by this method.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy((BswConnection)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Adds the five fields by name with static getter and setter delegates on top of the base
        /// table; the two port references carry the owned-entities ID, and the transient check
        /// result is listed although it has no persistent slot.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddPrimitiveScalarFieldInfo("author", new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_author), new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_author));
            info.AddElementScalarFieldInfo("firstPort", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_firstPort), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_firstPort), BaseElement.OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo("secondPort", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_secondPort), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_secondPort), BaseElement.OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo("lastCheckConnectionResult", new PrimitiveScalarFieldGetter<CheckConnectionResult>(PrimitiveScalarFieldGetter_lastCheckConnectionResult), new PrimitiveScalarFieldSetter<CheckConnectionResult>(PrimitiveScalarFieldSetter_lastCheckConnectionResult));
            info.AddPrimitiveScalarFieldInfo("correctConnected", new PrimitiveScalarFieldGetter<bool>(PrimitiveScalarFieldGetter_correctConnected), new PrimitiveScalarFieldSetter<bool>(PrimitiveScalarFieldSetter_correctConnected));
            return info;
        }

        /// <summary>
        /// These delegate targets cast the item to BswConnection, so they may only be called with
        /// instances of this class; they go through the persistence accessors.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_author(IBaseElement item)
        {
            return OpenAccessEnhancedGetauthor((BswConnection)item);
        }

        private static void PrimitiveScalarFieldSetter_author(IBaseElement item, string value)
        {
            OpenAccessEnhancedSetauthor((BswConnection)item, value);
        }

        private static ObjectReference ElementScalarFieldGetter_firstPort(IBaseElement item)
        {
            return OpenAccessEnhancedGetfirstPort((BswConnection)item);
        }

        private static void ElementScalarFieldSetter_firstPort(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetfirstPort((BswConnection)item, value);
        }

        private static ObjectReference ElementScalarFieldGetter_secondPort(IBaseElement item)
        {
            return OpenAccessEnhancedGetsecondPort((BswConnection)item);
        }

        private static void ElementScalarFieldSetter_secondPort(IBaseElement item, ObjectReference value)
        {
            OpenAccessEnhancedSetsecondPort((BswConnection)item, value);
        }

        /// <summary>
        /// Reads the transient field directly, since it has no state manager slot.
        /// </summary>
        private static CheckConnectionResult PrimitiveScalarFieldGetter_lastCheckConnectionResult(IBaseElement item)
        {
            return ((BswConnection)item).lastCheckConnectionResult;
        }

        /// <summary>
        /// Writes the field directly, without the change notification that the property setter
        /// raises.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_lastCheckConnectionResult(IBaseElement item, CheckConnectionResult value)
        {
            ((BswConnection)item).lastCheckConnectionResult = value;
        }

        /// <summary>
        /// Reads correctConnected through its slot 1 accessor.
        /// </summary>
        private static bool PrimitiveScalarFieldGetter_correctConnected(IBaseElement item)
        {
            return OpenAccessEnhancedGetcorrectConnected((BswConnection)item);
        }

        /// <summary>
        /// Writes correctConnected through its slot 1 accessor.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_correctConnected(IBaseElement item, bool value)
        {
            OpenAccessEnhancedSetcorrectConnected((BswConnection)item, value);
        }  
    
        /// <summary>
        /// Builds the table on the first call and keeps it in a static, so later calls and other
        /// instances get the same object.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        /// <summary>
        /// With positive flags and an attached state manager, an unloaded field is fetched through
        /// the state manager at absolute index 0 plus the inherited count; in all other cases the
        /// field is returned directly. Example: with 10 inherited fields, author is field 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetauthor(BswConnection a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int num = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, num))
                    {
                        return stateManager.getStringField(a, num, a.author);
                    }
                }
            }
            return a.author;
        }

        /// <summary>
        /// With non-zero flags and a state manager, the old and new values are handed to the state
        /// manager and the method returns; the field is assigned here only when no state manager is
        /// involved.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetauthor(BswConnection a, string b)
        {
			if (a.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.setStringField(a, 0 + OpenAccessEnhancedInheritedFieldCount, a.author, b);
					return;
				}
			}
			a.author = b;
        }

        /// <summary>
        /// Same lookup as the author getter, using absolute index 1 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetcorrectConnected(BswConnection a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int num = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(a, num))
                    {
                        return stateManager.getBooleanField(a, num, a.correctConnected);
                    }
                }
            }
            return a.correctConnected;
        }

        /// <summary>
        /// Same write path as the author setter, for slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcorrectConnected(BswConnection a, bool b)
        {
			if (a.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
				if ((stateManager != null))
				{
					stateManager.setBooleanField(a, 1 + OpenAccessEnhancedInheritedFieldCount, a.correctConnected, b);
					return;
				}
			}
			a.correctConnected = b;
        }

        /// <summary>
        /// Unlike the primitive accessors, this one does not check the flags: any attached state
        /// manager is asked for slot 2 when the field is not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetfirstPort(BswConnection a)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int num = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.isLoaded(a, num))
                {
                    return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.getObjectField(a, num, a.firstPort)));
                }
            }
            return a.firstPort;
        }

        /// <summary>
        /// Any attached state manager receives the old and new reference for slot 2; otherwise the
        /// field is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetfirstPort(BswConnection a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference b)
        {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.setObjectField(a, 2 + OpenAccessEnhancedInheritedFieldCount, a.firstPort, b);
				return;
			}
			a.firstPort = b;
        }

        /// <summary>
        /// Same as the firstPort getter, for slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsecondPort(BswConnection a)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int num = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.isLoaded(a, num))
                {
                    return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.getObjectField(a, num, a.secondPort)));
                }
            }
            return a.secondPort;
        }

        /// <summary>
        /// Same as the firstPort setter, for slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsecondPort(BswConnection a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference b)
        {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.setObjectField(a, 3 + OpenAccessEnhancedInheritedFieldCount, a.secondPort, b);
				return;
			}
			a.secondPort = b;
        }

        /// <summary>
        /// Turns the absolute field number back into a local slot by subtracting the inherited
        /// count and takes the replacement value from the state manager; slots 0 to 3 must match
        /// the order of the fields array built in the static constructor, and any other number goes
        /// to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int a)
        {
            switch (a - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.author = OpenAccessEnhancedStateManager.replacingStringField(this, a);
                    break;
                case 1:
                    this.correctConnected = OpenAccessEnhancedStateManager.replacingBooleanField(this, a);
                    break;
                case 2:
                    this.firstPort = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, a)));
                    break;
                case 3:
                    this.secondPort = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.replacingObjectField(this, a)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(a);
                    break;
            }
        }

        /// <summary>
        /// The opposite direction of ReplaceField: hands the current value of the requested slot to
        /// the state manager, with the same slot mapping and base fallback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int a)
        {
            switch (a - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedStringField(this, a, this.author);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedBooleanField(this, a, this.correctConnected);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField(this, a, this.firstPort);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedObjectField(this, a, this.secondPort);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(a);
                    break;
            }
        }

        /// <summary>
        /// Does nothing for any field number and does not call the base implementation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int a)
        {
        }

        /// <summary>
        /// Reads the inherited field count from BaseElement, looks up the four private fields by
        /// name in slot order and registers them with a prototype built by the private constructor.
        /// Renaming one of these fields makes GetField return null for it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static BswConnection()
        {
            OpenAccessEnhancedSlotCount = 4;
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[4];
            fields[0] = typeof(BswConnection).GetField("author", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[1] = typeof(BswConnection).GetField("correctConnected", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[2] = typeof(BswConnection).GetField("firstPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            fields[3] = typeof(BswConnection).GetField("secondPort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Type baseType = typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswConnection), fields, baseType, new BswConnection());
        }

        /// <summary>
        /// Total managed fields through this class: the four local slots plus those inherited from
        /// BaseElement.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty instance with the private constructor, attaches the given state manager
        /// and resets its flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager a, object b)
        {
            BswConnection instance = new BswConnection();
            instance.OpenAccessEnhancedReplaceStateManager(a);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Same as the other overload: empty instance, attached state manager, reset flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager a)
        {
            BswConnection instance = new BswConnection();
            instance.OpenAccessEnhancedReplaceStateManager(a);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Relies entirely on the base clone and only casts the result; no field of this class gets
        /// extra handling here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            BswConnection clone = ((BswConnection)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
