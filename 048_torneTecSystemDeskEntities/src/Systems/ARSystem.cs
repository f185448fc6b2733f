namespace torneTec.SystemDesk.Entities.Systems
{
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Entities.CommunicationSystems;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.HardwareSystems;
    using torneTec.SystemDesk.Entities.Simulations;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// AR system entity
    /// </summary>
    [NotificationDelegation("OwningFolder", "Namespace")]
    public partial class ARSystem : Namespace, IBrowsableEntity
    {
        #region Constants
        /// <summary>
        /// These property names carry a "Gui" suffix. Renaming a Gui property means changing the
        /// matching constant as well.
        /// </summary>
        private const string CommunicationMappingPropertyName = "CommunicationMappingGui";
        private const string CommunicationSystemPropertyName = "CommunicationSystemGui";
        private const string DataElementMappingsPropertyName = "DataElementMappingsGui";
        private const string EcuConfigurationsPropertyName = "EcuConfigurationsGui";
        private const string ExperimentPropertyName = "ExperimentGui";
        private const string HardwareSystemPropertyName = "HardwareSystemGui";
        private const string IdeProjectConfigDataPropertyName = "IdeProjectConfigDataGui";
        private const string ImplementationSelectionsPropertyName = "ImplementationSelectionsGui";
        private const string InternalBehaviourSelectionsPropertyName = "InternalBehaviourSelectionsGui";
        private const string OwningFolderPropertyName = "OwningFolderGui";
        private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
        private const string SoftwareSystemPropertyName = "SoftwareSystemGui";
        private const string SwMappingsPropertyName = "SwMappingsGui";
        #endregion

        #region Attributes        
        /// <summary>
        /// id of the last computation of the data connections
        /// </summary>
        private Guid lastDataConnectionsComputed;

        /// <summary>
        /// The buses list event handler.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler busesListEventHandler;

        /// <summary>
        /// The bus mapping per bus.
        /// </summary>
        [NonSerialized]
        private Dictionary<Bus, BusMapping> busMappingPerBus;

        /// <summary>
        /// The bus mappings list event handler.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler busMappingsListEventHandler;

        /// <summary>
        /// The communication mapping.
        /// </summary>
        private CommunicationMapping communicationMapping;

        /// <summary>
        /// id of the communicationMapping to load from HDD
        /// </summary>
        private Guid communicationMappingId;

        /// <summary>
        /// The communication system.
        /// </summary>
        private NamedObjectReference communicationSystem;

        /// <summary>
        /// id of the communication system to load from hard disk
        /// </summary>
        private Guid communicationSystemId;

        /// <summary>
        /// The data element mapping per data interface element value.
        /// </summary>
        [NonSerialized]
        private Dictionary<DataInterfaceElementValue, DataElementMapping> dataElementMappingPerDataInterfaceElementValue;

        /// <summary>
        /// The data element mappings list event handler.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler dataElementMappingsListEventHandler;

        /// <summary>
        /// The ecu com ports list event handler.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler ecuComPortsListEventHandler;

        /// <summary>
        /// The ecu configurations.
        /// </summary>
        private EntityList<EcuConfiguration> ecuConfigurations;

        /// <summary>
        /// The ecus list event handler.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler ecusListEventHandler;

        /// <summary>
        /// The experiment.
        /// </summary>
        private IExperiment experiment;

        /// <summary>
        /// The hardware system.
        /// </summary>
        private NamedObjectReference hardwareSystem;

        /// <summary>
        /// id of the HardwareSystem to load from HDD
        /// </summary>
        private Guid hardwareSystemId;

        /// <summary>
        /// The hardware system notify deleted event handler.
        /// </summary>
        [NonSerialized]
        private EventHandler hardwareSystemNotifyDeletedEventHandler;

        /// <summary>
        /// The internal behaviour selection per atomic software component value.
        /// </summary>
        [NonSerialized]
        private Dictionary<AtomicSoftwareComponentValue, InternalBehaviourSelection> iBSelectionPerAtomic;

        /// <summary>
        /// The internal behaviour selection per internal behaviour entity.
        /// </summary>
        [NonSerialized]
        private Dictionary<InternalBehaviourEntity, InternalBehaviourSelection> iBSelectionPerIBEntity;

        /// <summary>
        /// The ide project config data.
        /// </summary>
        private IdeProjectConfig ideProjectConfigData;

        /// <summary>
        /// id of the ideProjectConfigData to load from HDD
        /// </summary>
        private Guid ideProjectConfigDataId;

        /// <summary>
        /// The implementation changed event handler.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler implementationSelectionImplementationChangedEventHandler;

        /// <summary>
        /// The implementation selection per implementation entity.
        /// </summary>
        [NonSerialized]
        private Dictionary<ImplementationEntity, ImplementationSelection> implementationSelectionPerImplementationEntity;

        /// <summary>
        /// A list of existing implementations
        /// </summary>
        private EntityList<ImplementationSelection> implementationSelections;

        /// <summary>
        /// The implementation selections list event handler.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler implementationSelectionsListEventHandler;

        /// <summary>
        /// The internal behaviour changed event handler.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler internalBehaviorSelectionInternalBehaviourChangedEventHandler;

        /// <summary>
        /// A list of existing internal behaviours
        /// </summary>
        private EntityList<InternalBehaviourSelection> internalBehaviourSelections;

        /// <summary>
        /// The internal behaviour selections list event handler.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler internalBehaviourSelectionsListEventHandler;

        /// <summary>
        /// The mapping and runnable list per ecu.
        /// </summary>
        [NonSerialized]
        private DictBase<Ecu, MappingAndRunnableList> mappingAndRunnableListPerEcu;

        /// <summary>
        /// The swc to ecu mapping per software component value.
        /// </summary>
        [NonSerialized]
        private Dictionary<SoftwareComponentValue, SwCompToEcuMapping> mappingPerSwc;

        /// <summary>
        /// The network node mapping per ecu communication port.
        /// </summary>
        [NonSerialized]
        private Dictionary<EcuCommunicationPort, NetworkNodeMapping> networkNodeMappingPerEcuComPort;

        /// <summary>
        /// The network node mappings list event handler.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler networkNodeMappingsListEventHandler;

        /// <summary>
        /// id of the packageReference group to load from HDD
        /// </summary>
        private Guid packageGroupReferenceId;

        /// <summary>
        /// The software component value internal element added event handler.
        /// </summary>
        [NonSerialized]
        private SoftwareComponentValue.InternalStructureChangedHandler softwareComponentValueInternalElementAddedEventHandler;

        /// <summary>
        /// The software component value internal element removed event handler.
        /// </summary>
        [NonSerialized]
        private SoftwareComponentValue.InternalStructureChangedHandler softwareComponentValueInternalElementRemovedEventHandler;

        /// <summary>
        /// software system reference
        /// </summary>
        private NamedObjectReference softwareSystem;

        /// <summary>
        /// software system id needed for serialization and de-serialization
        /// </summary>
        private Guid softwareSystemId;

        /// <summary>
        /// The software system notify deleted event handler.
        /// </summary>
        [NonSerialized]
        private EventHandler softwareSystemNotifyDeletedEventHandler;

        /// <summary>
        /// List of the swc to ecu mappings of this arSystem
        /// </summary>
        private EntityList<SwCompToEcuMapping> swMappings;

        /// <summary>
        /// The software component values changed event handler of the swc to ecu mappings.
        /// </summary>
        [NonSerialized]
        private ListChangedEventHandler swMappingSoftwareComponentValuesEventHandler;

        /// <summary>
        /// the list of data element mappings
        /// </summary>
        private EntityList<DataElementMapping> dataElementMappings;

        /// <summary>
        /// removed Delegate
        /// </summary>
        public delegate void SoftwareComponentValueInternalElementRemovedDelegate(object sender, Identifiable parent, Identifiable changedElement);


        /// <summary>
        /// added Delegate
        /// </summary>
        public delegate void SoftwareComponentValueInternalElementAddedDelegate(object sender, Identifiable parent, Identifiable changedElement);

        /// <summary>
        /// event removed Delegates   
        /// </summary>
        public event SoftwareComponentValueInternalElementRemovedDelegate SwcInternalElementRemoved;

        /// <summary>
        /// event added Delegates
        /// </summary>
        public event SoftwareComponentValueInternalElementAddedDelegate SwcInternalElementAdded;

        #endregion Attributes

        #region Events
        /// <summary>
        /// Raises the SwcInternalElementRemoved event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="changedElement">The removed element.</param>
        internal void FireSwcInternalElementRemoved(object sender, Identifiable parent, Identifiable changedElement)
        {
            // An event with no subscribers is null, so it is raised only when at least one handler
            // is attached.
            if (this.SwcInternalElementRemoved != null)
            {
                this.SwcInternalElementRemoved(sender, parent, changedElement);
            }
        }

        /// <summary>
        /// Raises the SwcInternalElementAdded event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="changedElement">The added element.</param>
        internal void FireSwcInternalElementAdded(object sender, Identifiable parent, Identifiable changedElement)
        {
            // An event with no subscribers is null, so it is raised only when at least one handler
            // is attached.
            if (this.SwcInternalElementAdded != null)
            {
                this.SwcInternalElementAdded(sender, parent, changedElement);
            }
        }
        #endregion

        #region Construction
        /// <summary>
        /// Copies primitive values when creating a copy
        /// </summary>
        /// <param name="sourceEntity">The source entity.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // This system's primitive fields are copied from the source before the base class
            // copies its own state. The cast assumes the source is an ARSystem.
            this.InitializePrimitivesForCopy((ARSystem)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion


        #region SoftwareSystemEvents

        /// <summary>
        /// SoftwareComponentValue InternalElementAdded event handler
        /// </summary>
        private SoftwareComponentValue.InternalStructureChangedHandler SoftwareComponentValueInternalElementAddedEventHandler
        {
            // Creates the delegate once and caches it. The "-=" in Disconnect then removes exactly
            // the instance that "+=" attached; a fresh delegate each time would compare unequal
            // and leave the handler subscribed. The field is NonSerialized, so after
            // deserialization the delegate is rebuilt on first use.
            get
            {
                if (this.softwareComponentValueInternalElementAddedEventHandler == null)
                {
                    this.softwareComponentValueInternalElementAddedEventHandler = new SoftwareComponentValue.InternalStructureChangedHandler(this.SoftwareComponentValueInternalElementAdded);
                }

                return this.softwareComponentValueInternalElementAddedEventHandler;
            }
        }

        /// <summary>
        /// SoftwareComponentValue InternalElementRemoved event handler        
        /// </summary>
        private SoftwareComponentValue.InternalStructureChangedHandler SoftwareComponentValueInternalElementRemovedEventHandler
        {
            // Cached for the same reason as the added handler. Subscribe and unsubscribe must use
            // one delegate instance.
            get
            {
                if (this.softwareComponentValueInternalElementRemovedEventHandler == null)
                {
                    this.softwareComponentValueInternalElementRemovedEventHandler = new SoftwareComponentValue.InternalStructureChangedHandler(this.SoftwareComponentValueInternalElementRemoved);
                }

                return this.softwareComponentValueInternalElementRemovedEventHandler;
            }
        }

        /// <summary>
        /// InternalBehaviorChanged event handler
        /// </summary>
        private PropertyChangedEventHandler InternalBehaviorSelectionInternalBehaviourChangedEventHandler
        {
            // Cached so the same delegate is attached in CreateImplementationSelection paths and
            // detached in Disconnect.
            get
            {
                if (this.internalBehaviorSelectionInternalBehaviourChangedEventHandler == null)
                {
                    this.internalBehaviorSelectionInternalBehaviourChangedEventHandler = new PropertyChangedEventHandler(this.InternalBehaviorSelectionInternalBehaviourChanged);
                }

                return this.internalBehaviorSelectionInternalBehaviourChangedEventHandler;
            }
        }

        /// <summary>
        /// ImplementationChanged event handler
        /// </summary>
        private PropertyChangedEventHandler ImplementationSelectionImplementationChangedEventHandler
        {
            // Cached so the handler attached to each new ImplementationSelection can later be
            // removed with "-=".
            get
            {
                if (this.implementationSelectionImplementationChangedEventHandler == null)
                {
                    this.implementationSelectionImplementationChangedEventHandler = new PropertyChangedEventHandler(this.ImplementationSelectionImplementationChanged);
                }

                return this.implementationSelectionImplementationChangedEventHandler;
            }
        }

        /// <summary>
        /// Gets the hardware system notify deleted event handler.
        /// </summary>
        /// <value>
        /// The hardware system notify deleted event handler.
        /// </value>
        private EventHandler HardwareSystemNotifyDeletedEventHandler
        {
            // Cached so the NotifyDeleted subscription made in ConnectEvents can be undone in
            // Disconnect.
            get
            {
                if (this.hardwareSystemNotifyDeletedEventHandler == null)
                {
                    this.hardwareSystemNotifyDeletedEventHandler = new EventHandler(this.HardwareSystemNotifyDeleted);
                }

                return this.hardwareSystemNotifyDeletedEventHandler;
            }
        }

        /// <summary>
        /// Gets the software system notify deleted event handler.
        /// </summary>
        /// <value>
        /// The software system notify deleted event handler.
        /// </value>
        private EventHandler SoftwareSystemNotifyDeletedEventHandler
        {
            // Cached so the software system's NotifyDeleted handler can be detached and re-added
            // through undo.
            get
            {
                if (this.softwareSystemNotifyDeletedEventHandler == null)
                {
                    this.softwareSystemNotifyDeletedEventHandler = new EventHandler(this.SoftwareSystemNotifyDeleted);
                }

                return this.softwareSystemNotifyDeletedEventHandler;
            }
        }

        /// <summary>
        /// Gets the ecu com ports list event handler.
        /// </summary>
        /// <value>
        /// The ecu com ports list event handler.
        /// </value>
        private ListChangedEventHandler EcuComPortsListEventHandler
        {
            // One cached instance is shared by the com-port lists of all ECUs. A single "-=" per
            // ECU removes it from that ECU.
            get
            {
                if (this.ecuComPortsListEventHandler == null)
                {
                    this.ecuComPortsListEventHandler = new ListChangedEventHandler(this.EcuComPortsListChanged);
                }

                return this.ecuComPortsListEventHandler;
            }
        }

        /// <summary>
        /// Gets the bus mappings list event handler.
        /// </summary>
        /// <value>
        /// The bus mappings list event handler.
        /// </value>
        private ListChangedEventHandler BusMappingsListEventHandler
        {
            // Cached delegate; it is not serialized and is rebuilt lazily after loading.
            get
            {
                if (this.busMappingsListEventHandler == null)
                {
                    this.busMappingsListEventHandler = new ListChangedEventHandler(this.BusMappingsListChanged);
                }

                return this.busMappingsListEventHandler;
            }
        }

        /// <summary>
        /// Gets the network node mappings list event handler.
        /// </summary>
        /// <value>
        /// The network node mappings list event handler.
        /// </value>
        private ListChangedEventHandler NetworkNodeMappingsListEventHandler
        {
            // Cached delegate; it is not serialized and is rebuilt lazily after loading.
            get
            {
                if (this.networkNodeMappingsListEventHandler == null)
                {
                    this.networkNodeMappingsListEventHandler = new ListChangedEventHandler(this.NetworkNodeMappingsListChanged);
                }

                return this.networkNodeMappingsListEventHandler;
            }
        }

        /// <summary>
        /// Gets the Implementation selections list event handler.
        /// </summary>
        /// <value>
        /// The Implementation selections list event handler.
        /// </value>
        private ListChangedEventHandler ImplementationSelectionsListEventHandler
        {
            // Cached delegate, so subscription and undo commands refer to the same handler.
            get
            {
                if (this.implementationSelectionsListEventHandler == null)
                {
                    this.implementationSelectionsListEventHandler = new ListChangedEventHandler(this.ImplementationSelectionListChanged);
                }

                return this.implementationSelectionsListEventHandler;
            }
        }

        /// <summary>
        /// Gets the Internalbehaviour selections list event handler.
        /// </summary>
        /// <value>
        /// The Internalbehaviour selections list event handler.
        /// </value>
        private ListChangedEventHandler InternalBehaviourSelectionsListEventHandler
        {
            // Cached delegate, so subscription and undo commands refer to the same handler.
            get
            {
                if (this.internalBehaviourSelectionsListEventHandler == null)
                {
                    this.internalBehaviourSelectionsListEventHandler = new ListChangedEventHandler(this.InternalBehaviourSelectionsListChanged);
                }

                return this.internalBehaviourSelectionsListEventHandler;
            }
        }

        /// <summary>
        /// Gets the data element mappings list event handler.
        /// </summary>
        /// <value>
        /// The data element mappings list event handler.
        /// </value>
        private ListChangedEventHandler DataElementMappingsListEventHandler
        {
            // Cached delegate; it is not serialized and is rebuilt lazily after loading.
            get
            {
                if (this.dataElementMappingsListEventHandler == null)
                {
                    this.dataElementMappingsListEventHandler
                        = new ListChangedEventHandler(this.DataElementMappingsListChanged);
                }

                return this.dataElementMappingsListEventHandler;
            }
        }

        /// <summary>
        /// Gets the ecus list event handler.
        /// </summary>
        /// <value>
        /// The ecus list event handler.
        /// </value>
        private ListChangedEventHandler EcusListEventHandler
        {
            // Shared by the Ecus list of whichever hardware system is linked. Detaching it is
            // required before linking another.
            get
            {
                if (this.ecusListEventHandler == null)
                {
                    this.ecusListEventHandler = new ListChangedEventHandler(this.EcusListChanged);
                }

                return this.ecusListEventHandler;
            }
        }

        /// <summary>
        /// Gets the buses list event handler.
        /// </summary>
        /// <value>
        /// The buses list event handler.
        /// </value>
        private ListChangedEventHandler BusesListEventHandler
        {
            // Shared by the Buses list of whichever hardware system is linked.
            get
            {
                if (this.busesListEventHandler == null)
                {
                    this.busesListEventHandler = new ListChangedEventHandler(this.BusesListChanged);
                }

                return this.busesListEventHandler;
            }
        }

        /// <summary>
        /// Gets the Mapping software component values event handler.
        /// </summary>
        /// <value>
        /// The internalList Changed event handler.
        /// </value>
        private ListChangedEventHandler SwMappingSoftwareComponentValuesEventHandler
        {
            // One instance is attached to every SwCompToEcuMapping, so any mapping's ListChanged
            // arrives in the same method.
            get
            {
                if (this.swMappingSoftwareComponentValuesEventHandler == null)
                {
                    this.swMappingSoftwareComponentValuesEventHandler = new ListChangedEventHandler(this.SwMappingSoftwareComponentValuesChanged);
                }

                return this.swMappingSoftwareComponentValuesEventHandler;
            }
        }

        #endregion

        #region Icon Information

        /// <summary>
        /// Collection of all EntityImages
        /// </summary>        
        [System.ComponentModel.Category("Debug")]
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // The base images are merged with this type's icons, so inherited keys stay
                // available next to the system icons.
                return base.EntityImages.AddRange(ARSystem.AllIcons);
            }
        }


        /// <summary>
        /// Gets the default image information.
        /// </summary>
        /// <value>
        /// The image.
        /// </value>
        [System.ComponentModel.Category("Debug")]
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Always returns the type-wide default icon, independent of this instance.
                return ARSystem.DefaultIcon;
            }
        }
        #endregion

        #region Operations
        /// <summary>
        /// removes an existing package group target and disconnects event handlers
        /// </summary>
        /// <param name="group">the package goup target</param>
        public void RemovePackageGroupReference(PackageGroup group)
        {
            // The reference is cleared only when it currently points at the given group. Another
            // group or an empty reference stays untouched.
            if (!this.PackageGroupReference.IsEmpty && this.packageGroupReference.EqualsTarget(group))
            {
                this.PackageGroupReference.Update((IIdentifiable)null);
            }

            // Raised even when nothing was cleared, so lock state shown in the UI is re-read
            // either way.
            this.NotifyPropertyChanged("IsLocked");
        }

        /// <summary>
        /// removes all event handlers from the hardware system
        /// </summary>
        /// <param name="hwSystem">the hardware system</param>
        private void Disconnect(HardwareSystem hwSystem)
        {
            // Every unsubscribe in this method is paired with an event-add command, so undoing the
            // disconnect re-attaches the same handler instance. The lazily cached handler
            // properties guarantee it is the same delegate that was subscribed earlier.
            hwSystem.NotifyDeleted -= this.HardwareSystemNotifyDeletedEventHandler;
            UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.HardwareSystemNotifyDeletedEventHandler);
            hwSystem.Buses.ListChanged -= this.BusesListEventHandler;
            UndoRedoWrapper.CreateEventAddCommand(this, "internalListChanged", this.BusesListEventHandler);
            hwSystem.Ecus.ListChanged -= this.EcusListEventHandler;
            UndoRedoWrapper.CreateEventAddCommand(this, "internalListChanged", this.EcusListEventHandler);
            // ECU-level subscriptions sit on each ECU's own lists, not on the Ecus list. Each ECU
            // has to be visited, or its handlers stay attached after the hardware system is
            // unlinked.
            foreach (Ecu currentEcu in hwSystem.Ecus)
            {
                currentEcu.EcuComPorts.ListChanged -= this.EcuComPortsListEventHandler;
                UndoRedoWrapper.CreateEventAddCommand(this, "internalListChanged", this.EcuComPortsListEventHandler);
                currentEcu.EcuConfigurations.ListChanged -= this.EcuConfigurationsOfEcuListChanged;
                UndoRedoWrapper.CreateEventAddCommand(this, "internalListChanged", new ListChangedEventHandler(this.EcuConfigurationsOfEcuListChanged));
            }
        }

        /// <summary>
        /// removes all event handlers from the software system
        /// </summary>
        /// <param name="softwareSystem">the software system</param>
        private void Disconnect(SoftwareSystem softwareSystem)
        {
            // Only the software system's PropertyChanged is dropped here with no undo command. The
            // other handlers are each paired with one.
            softwareSystem.PropertyChanged -= this.SoftwareSystemTargetPropertyChanged;
            softwareSystem.TopLevelComponentValue.InternalElementAdded -= this.SoftwareComponentValueInternalElementAddedEventHandler;
            UndoRedoWrapper.CreateEventAddCommand(this, "internalElementAdded", this.SoftwareComponentValueInternalElementAddedEventHandler);
            softwareSystem.TopLevelComponentValue.InternalElementRemoved -= this.SoftwareComponentValueInternalElementRemovedEventHandler;
            UndoRedoWrapper.CreateEventAddCommand(this, "internalElementRemoved", this.SoftwareComponentValueInternalElementRemovedEventHandler);

            // These selections belong to this system, not to the software system. They are
            // unhooked here because their handlers only matter while a software system is linked.
            foreach (InternalBehaviourSelection internalBehaviourSelection in this.internalBehaviourSelections)
            {
                internalBehaviourSelection.InternalBehaviourChanged -= this.InternalBehaviorSelectionInternalBehaviourChangedEventHandler;
                UndoRedoWrapper.CreateEventAddCommand(this, "internalBehaviourChanged", this.InternalBehaviorSelectionInternalBehaviourChangedEventHandler);
            }

            // The loop variable name is reused, but this walks the implementation selections and
            // detaches their ImplementationChanged handler.
            foreach (ImplementationSelection internalBehaviourSelection in this.ImplementationSelections)
            {
                internalBehaviourSelection.ImplementationChanged -= this.ImplementationSelectionImplementationChangedEventHandler;
                UndoRedoWrapper.CreateEventAddCommand(this, "implementationChanged", this.ImplementationSelectionImplementationChangedEventHandler);
            }

            // NotifyDeleted is detached last, so the system still hears about a deletion until
            // every other handler is removed.
            softwareSystem.NotifyDeleted -= this.SoftwareSystemNotifyDeletedEventHandler;
            UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", this.SoftwareSystemNotifyDeletedEventHandler);
        }

        /// <summary>
        /// Disconnects the specified communication system.
        /// </summary>
        /// <param name="comSystem">The communication system.</param>
        private void Disconnect(CommunicationSystem comSystem)
        {
        }

        /// <summary>
        /// Disconnects all swc to ecu mappings.
        /// </summary>
        private void DisconnectAllSwCompToEcuMappings()
        {
            // Handlers are detached before the list is cleared. Otherwise the discarded mappings
            // keep calling back into this system.
            foreach (SwCompToEcuMapping mapping in this.swMappings)
            {
                this.Disconnect(mapping);
            }
        }

        /// <summary>
        /// Removes the event handler from the swc to ecu mapping.
        /// </summary>
        /// <param name="swc2EcuMapping">The swc to ecu mapping.</param>
        private void Disconnect(SwCompToEcuMapping swc2EcuMapping)
        {
            // The paired event-add command lets undo re-attach the handler to this mapping.
            swc2EcuMapping.ListChanged -= this.SwMappingSoftwareComponentValuesEventHandler;
            UndoRedoWrapper.CreateEventAddCommand(this, "internalListChanged", this.SwMappingSoftwareComponentValuesEventHandler);
        }

        /// <summary>
        /// connect new hardware system
        /// </summary>
        /// <param name="newHardwareSystem">new hardware system</param>
        private void ConnectEvents(HardwareSystem newHardwareSystem)
        {
            // Subscribing to NotifyDeleted lets this system react when the hardware system is
            // deleted. The undo command registered next removes this handler again when the step
            // is undone.
            newHardwareSystem.NotifyDeleted += this.HardwareSystemNotifyDeletedEventHandler;
            UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", this.HardwareSystemNotifyDeletedEventHandler);
            foreach (Ecu currentEcu in newHardwareSystem.Ecus)
            {
                currentEcu.EcuComPorts.ListChanged += this.EcuComPortsListEventHandler;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", this.EcuComPortsListEventHandler);
                currentEcu.EcuConfigurations.ListChanged += this.EcuConfigurationsOfEcuListChanged;
                UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", new ListChangedEventHandler(this.EcuConfigurationsOfEcuListChanged));
            }

            newHardwareSystem.Buses.ListChanged += this.BusesListEventHandler;
            UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", this.BusesListEventHandler);
            newHardwareSystem.Ecus.ListChanged += this.EcusListEventHandler;
            UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", this.EcusListEventHandler);
        }

        /// <summary>
        /// creates for every bus, a busMapping and links it 
        /// to the underlying bus and its arsystem
        /// </summary>
        /// <param name="newHardwareSystem">the new hardware system</param>
        /// <exception cref="ArgumentNullException">newHardwareSystem is null</exception>
        private void CreateBusMappings(HardwareSystem newHardwareSystem)
        {
            // This throws up front, rather than failing later inside the loop.
            if (newHardwareSystem == null)
            {
                throw new ArgumentNullException("newHardwareSystem is null");
            }

            // One BusMapping is created per bus. For example, a hardware system with 3 buses adds
            // 3 entries to communicationMapping.BusMappings.
            foreach (Bus bus in newHardwareSystem.Buses)
            {
                this.CreateBusMapping(bus);
            }
        }

        /// <summary>
        /// Creates the bus mapping for bus.
        /// </summary>
        /// <param name="bus">The bus.</param>
        private void CreateBusMapping(Bus bus)
        {
            // The mapping is linked back to the communication mapping and then added to its list.
            // This requires communicationMapping to be set before any bus mapping is created.
            BusMapping busMapping = new BusMapping(bus);
            busMapping.CommunicationMapping = this.communicationMapping;
            this.communicationMapping.BusMappings.Add(busMapping);
        }

        /// <summary>
        /// Creates for every ecu and every network node a new mapping
        /// </summary>
        /// <param name="newHardwareSystem">the hardwaresystem</param>
        /// <exception cref="ArgumentNullException">newHardwareSystem is null</exception>
        private void CreateSwcToEcuAndNetworkNodeMappings(HardwareSystem newHardwareSystem)
        {
            // The null check comes before any clearing, so a null argument leaves the existing
            // mappings intact.
            if (newHardwareSystem == null)
            {
                throw new ArgumentNullException("newHardwareSystem is null");
            }

            // The order matters: detach handlers, clear the mappings, then rebuild. Clearing first
            // would lose the mappings whose handlers still need removing.
            this.DisconnectAllSwCompToEcuMappings();
            this.ClearSwCompToEcuMappings();
            this.ClearNetWorkNodeMappings();
            // Each ECU gets one SwCompToEcuMapping, and each of its communication ports gets one
            // NetworkNodeMapping. For example, ECUs with 3 and 1 ports give 2 SwCompToEcuMappings
            // and 4 NetworkNodeMappings.
            foreach (Ecu ecu in newHardwareSystem.Ecus)
            {
                this.AddNewSwCompToEcuMapping(ecu);
                foreach (EcuCommunicationPort networkNode in ecu.EcuComPorts)
                {
                    NetworkNodeMapping mapping = new NetworkNodeMapping(networkNode);
                    // Like bus mappings, each node mapping points back to the current
                    // communication mapping. That mapping must not be null.
                    mapping.CommunicationMapping = this.communicationMapping;
                    this.communicationMapping.NetworkNodeMappings.Add(mapping);
                }
            }
        }

        /// <summary>
        /// creates a new swc mapping, links events to it and adds it to the listen
        /// </summary>
        /// <param name="ecu"></param>
        /// <exception cref="System.ArgumentNullException">ecu is null</exception>
        private void AddNewSwCompToEcuMapping(Ecu ecu)
        {
            if (ecu == null)
            {
                throw new ArgumentNullException("ecu is null");
            }

            // The mapping references the ECU through a NamedObjectReference and is owned by this
            // system.
            SwCompToEcuMapping swMapping = new SwCompToEcuMapping();
            swMapping.Ecu = new NamedObjectReference(ecu);
            swMapping.ARSystem = this;
            // The handler is attached before the mapping is added, so changes made while adding
            // are already observed. The remove command detaches it again on undo.
            swMapping.ListChanged += this.SwMappingSoftwareComponentValuesEventHandler;
            UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", this.SwMappingSoftwareComponentValuesEventHandler);
            this.swMappings.Add(swMapping);

            MappingAndRunnableList mapAndRunnableList = new MappingAndRunnableList();
            mapAndRunnableList.Mapping = swMapping;
            // An ECU that already has an entry keeps its old MappingAndRunnableList. The new
            // mapping is then still in swMappings but is not the one stored for that ECU.
            if (!this.MappingAndRunnableListPerEcu.ContainsKey(ecu))
            {
                this.MappingAndRunnableListPerEcu.Add(ecu, mapAndRunnableList);
            }
        }



        #region ImplementationSelection
        /// <summary>
        /// Create a implementation selection
        /// </summary>
        /// <param name="internalBehaviourEntity">The internal behaviour entity.</param>
        /// <param name="atomic">The atomic.</param>
        internal void CreateImplementationSelection(InternalBehaviourEntity internalBehaviourEntity, AtomicSoftwareComponentValue atomic)
        {
            // This overload always asks for the duplicate check, so an existing selection for the
            // same pair is reused rather than added twice.
            this.CreateImplementationSelection(internalBehaviourEntity, atomic, true);
        }

        /// <summary>
        /// Create a implementation selection
        /// </summary>
        /// <param name="internalBehaviourEntity">The internal behaviour entity.</param>
        /// <param name="atomic">The atomic.</param>
        /// <param name="needsUpdate">true if update needed </param>
        internal void CreateImplementationSelection(InternalBehaviourEntity internalBehaviourEntity, AtomicSoftwareComponentValue atomic, bool needsUpdate)
        {
            // A null entity throws. A deleted entity, by contrast, is silently skipped below.
            if (internalBehaviourEntity == null)
            {
                throw new ArgumentNullException("internalBehaviourEntity is null");
            }

            // No selection is created for a deleted internal behaviour. The call then changes
            // nothing.
            if (!internalBehaviourEntity.IsDeleted)
            {
                ImplementationSelection nImplementationSelection = null;
                // Passing false skips the linear search over all selections. The caller must then
                // ensure no selection for this pair exists yet.
                if (needsUpdate)
                {
                    nImplementationSelection = this.ExistImplSelection(internalBehaviourEntity, atomic);
                }

                if (nImplementationSelection == null)
                {
                    ImplementationSelection newImplementationSelection = new ImplementationSelection(internalBehaviourEntity, atomic);
                    // The selection is tied to this system before it joins the list, so listeners
                    // on the list see a selection that is already owned.
                    newImplementationSelection.ARSystem = this;
                    this.ImplementationSelections.Add(newImplementationSelection);

                    // Only newly created selections get the handler. A reused one is assumed to be
                    // subscribed already.
                    newImplementationSelection.ImplementationChanged += this.ImplementationSelectionImplementationChangedEventHandler;
                    UndoRedoWrapper.CreateEventRemoveCommand(this, "implementationChanged", this.ImplementationSelectionImplementationChangedEventHandler);
                }
            }
        }

        /// <summary>
        /// Exist implementation selection
        /// </summary>
        /// <param name="internalBehaviourEntity">The internal behaviour entity.</param>
        /// <param name="atomic">The atomic.</param>
        /// <returns>The existing selection, otherwise null</returns>
        private ImplementationSelection ExistImplSelection(InternalBehaviourEntity internalBehaviourEntity, AtomicSoftwareComponentValue atomic)
        {
            // This is a linear scan, so cost grows with the number of selections. The first match
            // is returned.
            foreach (ImplementationSelection current in this.ImplementationSelections)
            {
                // Both references must resolve to targets of the expected type and must not be
                // null before Equals is called. Selections with broken or foreign targets are
                // skipped, not matched.
                if ((current.InternalBehavior.CheckTargetAs<InternalBehaviourEntity>())
                    && (current.InternalBehavior.Target != null)
                    && (current.internalAtomicSwcValue.CheckTargetAs<AtomicSoftwareComponentValue>())
                    && (current.internalAtomicSwcValue.Target != null)
                    && current.InternalBehaviorTarget.Equals(internalBehaviourEntity)
                    && current.internalAtomicSwcValue.GetTargetAs<AtomicSoftwareComponentValue>().Equals(atomic))
                {
                    return current;
                }
            }

            // Null means no selection matches both the internal behaviour and the atomic value.
            return null;
        }

        /// <summary>
        /// Exist internal behaviour selection
        /// </summary>
        /// <param name="atomicSoftwareComponentValue">The atomic software component value.</param>
        /// <returns>The existing selection, otherwise null</returns>
        private InternalBehaviourSelection ExistInternalBehaviourSelection(AtomicSoftwareComponentValue atomicSoftwareComponentValue)
        {
            // This is a linear scan over this system's selections. The first one whose atomic
            // value matches is returned.
            foreach (InternalBehaviourSelection current in this.internalBehaviourSelections)
            {
                // A selection whose reference does not resolve to an AtomicSoftwareComponentValue
                // is skipped rather than compared.
                if (current.AtomicSoftwareComponentValue.CheckTargetAs<AtomicSoftwareComponentValue>()
                    && (current.AtomicSoftwareComponentValue.Target != null)
                    && current.AtomicSoftwareComponentValueTarget.Equals(atomicSoftwareComponentValue))
                {
                    return current;
                }
            }

            return null;
        }
        #endregion

        #region InternalBehaviourSelection

        /// <summary>
        /// Creates the IB selection.
        /// </summary>
        /// <param name="atomic">The atomic.</param>
        internal void CreateIBSelection(AtomicSoftwareComponentValue atomic)
        {
            // This always requests the duplicate check, as the implementation-selection overload
            // does.
            this.CreateIBSelection(atomic, true);
        }
        #endregion
        #endregion
    }
}
