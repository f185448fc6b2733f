/*
 * Models an abstract link between two ports inside a composition and judges whether that link is
 * valid. Derived classes supply the two ends, the end factories, removal and the per-kind check.
 * The shared static CheckConnection runs a fixed order of checks and hands the final verdicts to
 * delegates. The latest verdict is cached and drives the drawn line style. Each connection listens
 * to its end ports for PortClass changes and re-announces them as ConnectionClass, subscribing on
 * construction or ORM load and unsubscribing on delete. Once neither end is set, the connection
 * removes itself.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.Diagrams;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    [Serializable, DomainClassInfo]
    public abstract class Connection : LibraryElement, IConnection, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IPossibleORefTarget, IContainsManagementInformation, IContainsCustomAttributes, IPropertyDialogElement
    {
        /// <summary>
        /// Cached verdict of the last check, read by GetConnectionLineStyle and copied on clone and
        /// shallow update; it starts as a fresh result rather than null.
        /// </summary>
        [NonSerialized, NonSynchronized]
        private CheckConnectionResult lastCheckConnectionResult = new CheckConnectionResult();

        [Obsolete("Only ORM purposes")]
        protected Connection()
        {
        }

        protected Connection(string name, CompositionType owner) : base(name, owner)
        {
            this.InitializeByConstructor();
        }

        protected Connection(Connection source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            // Only the cached check result is copied here; port subscriptions are not carried over
            // by this constructor.
            this.InitializePrimitivesForCopy(source);
        }

        internal Connection(CompositionType owner, ConnectionEnd firstEnd, ConnectionEnd secondEnd) : base(owner)
        {
            DoAssert.IfArgumentNull<CompositionType>(owner, "owner");
            // The author comes from the current user instead of a name argument, since this
            // constructor takes none.
            base.Author = BaseElement.GetActualUser();
            // Both ends must be assigned before InitializeByConstructor, because the port
            // subscription reads FirstEnd and SecondEnd and skips any end that is still null.
            this.InternalFirstEnd = firstEnd;
            this.InternalSecondEnd = secondEnd;
            this.InitializeByConstructor();
        }

        internal void AddConnectionClassEventHandler()
        {
            // Removing before adding keeps each port at one subscription, so calling this again
            // (constructor, then ORM load) never stacks handlers; removing a delegate that is
            // absent does nothing.
            if ((this.FirstEnd != null) && (this.FirstEnd.Port != null))
            {
                this.FirstEnd.Port.PropertyChanged -= new PropertyChangedEventHandler(this.PortClassPropertyChanged);
                this.FirstEnd.Port.PropertyChanged += new PropertyChangedEventHandler(this.PortClassPropertyChanged);
            }
            if ((this.SecondEnd != null) && (this.SecondEnd.Port != null))
            {
                this.SecondEnd.Port.PropertyChanged -= new PropertyChangedEventHandler(this.PortClassPropertyChanged);
                this.SecondEnd.Port.PropertyChanged += new PropertyChangedEventHandler(this.PortClassPropertyChanged);
            }
        }

        public abstract CheckConnectionResult CheckConnection();
        private void CheckConnectionEnds()
        {
            // Removal happens only when both ends are unset, so Disconnect, which clears the first
            // end and then the second, normally removes the connection on its second step.
            if (!this.FirstEnd.IsEndSet && !this.SecondEnd.IsEndSet)
            {
                this.RemoveConnection();
            }
        }

        /// <summary>
        /// A null port always passes, whatever the component; otherwise the component must be the
        /// owner itself or one of its parts, and it must include the port.
        /// </summary>
        private static bool CheckCorrectParent(CompositionType owner, ISoftwareComponent softwareComponent, PortElement port)
        {
            if (port != null)
            {
                DoAssert.IfArgumentNull<ISoftwareComponent>(softwareComponent, "softwareComponent");
                if ((softwareComponent != owner) && !owner.Components.Contains<SoftwareComponentPart>((SoftwareComponentPart) softwareComponent))
                {
                    return false;
                }
                if (!softwareComponent.IsPortIncluded(port))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure decides the result. Both ports
        /// null gives Undefined before any parent check, so a half-built connection with one port
        /// on a wrong component gives PortHasWrongParent rather than OnlyOnePortIsNotNull. The
        /// sub-message list may be null; it is handed to both delegates as is.
        /// </summary>
        protected static CheckConnectionResult CheckConnection(CompositionType owner, PortElement firstPort, ISoftwareComponent firstSoftwareComponent, PortElement secondPort, ISoftwareComponent secondSoftwareComponent, PortInterfacesCountTestMethod portInterfacesCountTestMethod, PortCompatibilityTestMethod portCompatibilityTestMethod, List<RawMessage> checkConnectionSubMessages)
        {
            InterfacePart part;
            CheckConnectionResult result = new CheckConnectionResult();
            DoAssert.IfArgumentNull<CompositionType>(owner, "owner");
            if ((firstPort == null) && (secondPort == null))
            {
                result.PortConnectivity = PortConnectivity.Undefined;
                return result;
            }
            if (!CheckCorrectParent(owner, firstSoftwareComponent, firstPort))
            {
                result.PortConnectivity = PortConnectivity.PortHasWrongParent;
                return result;
            }
            if (!CheckCorrectParent(owner, secondSoftwareComponent, secondPort))
            {
                result.PortConnectivity = PortConnectivity.PortHasWrongParent;
                return result;
            }
            if ((firstPort == null) || (secondPort == null))
            {
                result.PortConnectivity = PortConnectivity.OnlyOnePortIsNotNull;
                return result;
            }
            bool flag = false;
            // Both ports are examined before returning, so a service interface on each side adds
            // two messages.
            part = firstPort.InterfacePart;
            if ((part != null) && (bool) part.CheckGetIsService() && part.IsService)
            {
                if (checkConnectionSubMessages != null)
                {
                    checkConnectionSubMessages.Add(new UnableToConnectIsServiceInterfaceMessage(part.ToString()));
                }
                flag = true;
            }
            part = secondPort.InterfacePart;
            if ((part != null) && (bool) part.CheckGetIsService() && part.IsService)
            {
                if (checkConnectionSubMessages != null)
                {
                    checkConnectionSubMessages.Add(new UnableToConnectIsServiceInterfaceMessage(part.ToString()));
                }
                flag = true;
            }
            if (flag)
            {
                result.PortConnectivity = PortConnectivity.PortsContainIsServiceInterfaces;
                return result;
            }
            // When the count test fails, the compatibility delegate is skipped and the result
            // keeps PortsHaveDifferentNumbersOfInterfaces; otherwise the delegate's result
            // replaces the whole result object.
            if (!CheckInterfacesCount(firstPort, secondPort, portInterfacesCountTestMethod, checkConnectionSubMessages))
            {
                result.PortConnectivity = PortConnectivity.PortsHaveDifferentNumbersOfInterfaces;
            }
            if (result.PortConnectivity != PortConnectivity.PortsHaveDifferentNumbersOfInterfaces)
            {
                result = portCompatibilityTestMethod(firstPort, secondPort, checkConnectionSubMessages);
            }
            return result;
        }

        /// <summary>
        /// True only when neither port has an interface part; both ports must be non-null.
        /// </summary>
        protected static bool PortsContainNoInterfaces(PortElement firstPort, PortElement secondPort)
        {
            return (firstPort.InterfacePart == null) && (secondPort.InterfacePart == null);
        }

        private static bool CheckInterfacesCount(PortElement firstPort, PortElement secondPort, PortInterfacesCountTestMethod portCountCompatibilityTestMethod, List<RawMessage> checkConnectionSubMessages)
        {
            return portCountCompatibilityTestMethod(firstPort, secondPort, checkConnectionSubMessages);
        }

        public void Disconnect()
        {
            // Each reset creates a new, empty end through the derived factory and then rechecks
            // whether both ends are now unset.
            this.SetFirstConnectionEnd(null, null);
            this.SetSecondConnectionEnd(null, null);
        }

        protected void DisconnectFirstEnd()
        {
            this.SetFirstConnectionEnd(null, null);
        }

        protected void DisconnectSecondEnd()
        {
            this.SetSecondConnectionEnd(null, null);
        }

        protected abstract ConnectionEnd CreateFirstEnd(ISoftwareComponent swc, PortElement port);
        protected abstract ConnectionEnd CreateSecondEnd(SoftwareComponentPart swc, PortElement port);

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Registers the cached result by field name with static accessors, so the entity
            // framework can read and write it without reflection on the private field.
            info.AddPrimitiveScalarFieldInfo<CheckConnectionResult>("lastCheckConnectionResult", new PrimitiveScalarFieldGetter<CheckConnectionResult>(Connection.PrimitiveScalarFieldGetter_lastCheckConnectionResult), new PrimitiveScalarFieldSetter<CheckConnectionResult>(Connection.PrimitiveScalarFieldSetter_lastCheckConnectionResult));
            return info;
        }

        private static CheckConnectionResult PrimitiveScalarFieldGetter_lastCheckConnectionResult(IBaseElement item)
        {
            return ((Connection) item).lastCheckConnectionResult;
        }

        private static void PrimitiveScalarFieldSetter_lastCheckConnectionResult(IBaseElement item, CheckConnectionResult value)
        {
            ((Connection) item).lastCheckConnectionResult = value;
        }

        private void InitializeByConstructor()
        {
            this.InternalInitialize();
        }

        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
        }

        private void InternalInitialize()
        {
            // Temporary entities skip the port subscription.
            if (!BaseElement.CreateTempEntity)
            {
                this.AddConnectionClassEventHandler();
            }
        }

        protected override void InternalDelete()
        {
            // Unsubscribing first stops port events from still reaching a connection that is being
            // deleted.
            this.RemoveConnectionClassEventHandler();
            base.InternalDelete();
        }

        private void PortClassPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes during synchronization are ignored, and the re-raised notification does not
            // mark the connection dirty.
            if (!SynchronizationManager.IsSyncInProgress && "PortClass".Equals(e.PropertyName, StringComparison.InvariantCulture))
            {
                this.NotifyPropertyChanged("ConnectionClass", BaseElement.NotifyPropertyChangedSetsIsDirty.no);
            }
        }

        internal void RemoveConnectionClassEventHandler()
        {
            if ((this.FirstEnd != null) && (this.FirstEnd.Port != null))
            {
                this.FirstEnd.Port.PropertyChanged -= new PropertyChangedEventHandler(this.PortClassPropertyChanged);
            }
            if ((this.SecondEnd != null) && (this.SecondEnd.Port != null))
            {
                this.SecondEnd.Port.PropertyChanged -= new PropertyChangedEventHandler(this.PortClassPropertyChanged);
            }
        }

        protected abstract void RemoveConnection();
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cached result is copied before the base update runs.
            this.InitializePrimitivesForCopy((Connection) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        private void SetFirstConnectionEnd(ISoftwareComponent softwareComponent, PortElement port)
        {
            this.InternalFirstEnd = this.CreateFirstEnd(softwareComponent, port);
            this.CheckConnectionEnds();
        }

        internal void SetLastCheckConnectionResult(CheckConnectionResult value)
        {
            // Notification fires only on change and never sets the dirty flag, so storing an equal
            // result again stays silent.
            if (this.lastCheckConnectionResult != value)
            {
                this.lastCheckConnectionResult = value;
                this.NotifyPropertyChanged("LastCheckConnectionResult", BaseElement.NotifyPropertyChangedSetsIsDirty.no);
            }
        }

        private void SetSecondConnectionEnd(ISoftwareComponent softwareComponent, PortElement port)
        {
            // The second-end factory takes a SoftwareComponentPart, so the component is cast; a
            // null component passes through the cast.
            this.InternalSecondEnd = this.CreateSecondEnd((SoftwareComponentPart) softwareComponent, port);
            this.CheckConnectionEnds();
        }

        private void InitializePrimitivesForCopy(Connection source)
        {
            this.lastCheckConnectionResult = source.lastCheckConnectionResult;
        }

        [PropertyChangedEvent]
        public ConnectionClassEnum ConnectionClass
        {
            get
            {
                // Fixed for this class, yet PortClass changes still raise a change notification
                // for it so that listeners re-read it.
                return ConnectionClassEnum.Single;
            }
        }

        [PropertyChangedEvent, UncheckedGetter, Category("Debug")]
        public ConnectionEnd FirstEnd
        {
            get
            {
                return this.InternalFirstEnd;
            }
        }

        public ConnectionLineStyle GetConnectionLineStyle()
        {
            // A null cache or a failing result gives Dotted. A passing result gives Solid for
            // PortsHaveTypeEqualInterfaces, Dashed for PortsHaveCompatibleInterfaces and Dotted
            // for any other connectivity.
            ConnectionLineStyle dotted = ConnectionLineStyle.Dotted;
            if (this.lastCheckConnectionResult != null)
            {
                if ((bool) this.lastCheckConnectionResult)
                {
                    if (this.lastCheckConnectionResult.PortConnectivity == PortConnectivity.PortsHaveTypeEqualInterfaces)
                    {
                        return ConnectionLineStyle.Solid;
                    }
                    if (this.lastCheckConnectionResult.PortConnectivity == PortConnectivity.PortsHaveCompatibleInterfaces)
                    {
                        dotted = ConnectionLineStyle.Dashed;
                    }
                    return dotted;
                }
                dotted = ConnectionLineStyle.Dotted;
            }
            return dotted;
        }

        [UncheckedGetter, PropertyChangedEvent]
        public bool IsCorrectConnected
        {
            get
            {
                // Runs a fresh check on every read instead of using the cached result, and
                // converts it to bool through the result's explicit conversion.
                return (bool) this.CheckConnection();
            }
        }

        [UncheckedGetter, PropertyChangedEvent, UncheckedSetter]
        public CheckConnectionResult LastCheckConnectionResult
        {
            get
            {
                return this.lastCheckConnectionResult;
            }
            protected set
            {
                this.SetLastCheckConnectionResult(value);
            }
        }

        protected abstract ConnectionEnd InternalFirstEnd { get; set; }

        protected abstract ConnectionEnd InternalSecondEnd { get; set; }

        [UncheckedGetter, PropertyChangedEvent, Category("Debug")]
        public ConnectionEnd SecondEnd
        {
            get
            {
                return this.InternalSecondEnd;
            }
        }

        /// <summary>
        /// Decides the final result once all structural checks pass, and may append explanatory
        /// messages to the list when it is not null.
        /// </summary>
        public delegate CheckConnectionResult PortCompatibilityTestMethod(PortElement firstPort, PortElement secondPort, List<RawMessage> checkConnectionSubMessages);

        /// <summary>
        /// Returns false when the ports' interface counts do not fit together; a false answer ends
        /// the check with PortsHaveDifferentNumbersOfInterfaces.
        /// </summary>
        public delegate bool PortInterfacesCountTestMethod(PortElement firstPort, PortElement secondPort, List<RawMessage> checkConnectionSubMessages);
    }
}
