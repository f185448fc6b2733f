/*
 * Wraps one VPU from the object model as an editable topology object, holding copies of its ports,
 * bus connectors, author and description, and the target software's runtime settings.
 * RefreshFromWrappedObject reads the wrapped IVpu into these copies, getting each port and
 * connector through TopologyInformationObjectFactory, and then calls RefreshBasicSoftwareRuntime
 * for the target software settings. UpdateBasicSoftwareRuntime writes the runtime settings back to
 * the target software. UpdateFromCodeConfiguration clears or zeroes each group of settings whose
 * section in CodeConfiguration reports itself unavailable. InitializeInternal creates the
 * collections, the raster dictionary and CodeConfiguration, so it has to run before any refresh,
 * default or update touches them.
 */
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
    internal sealed partial class VpuTopology : TopologyInformationObject<IVpu, SimulationSystemTopology>, ICodeConfiguredVpuTopology
    {
        /// <summary>
        /// Bus connectors of this VPU, created in InitializeInternal and rebuilt from the wrapped
        /// BusControllers on every refresh. UpdateFromCodeConfiguration filters them by protocol.
        /// </summary>
        private BusTopologyInformationObjectCollection<IBusConnectorTopology, IVpuTopology> connectors;
        /// <summary>
        /// Port topology items, created in InitializeInternal and rebuilt from the wrapped VpuPorts
        /// on every refresh.
        /// </summary>
        private TopologyInformationCollection<IVpuPortTopology, IVpuTopology> vpuPorts;

        #region IVpuTopology implementation

        #region Basic software runtime interface

        /// <summary>
        /// Maps a DAQ raster name to a pair of (raster index, rate). The field stays null until
        /// InitializeInternal runs, which is why SetDefaultBasicSoftwareRuntime and
        /// RefreshBasicSoftwareRuntime check it for null.
        /// </summary>
        private IDictionary<string, KeyValuePair<uint, double>> measurementRasters;
        private string author;
        private string description;
        private PilCommunicationBaudRate? communicationBaudRate;
        private bool debugServiceAvailable;
        private ushort messageBufferSize;
        private bool messageServiceAvailable;
        private bool simulationAbstractionMcalAvailable;
        private bool simulationAbstractionMessageInterfaceAvailable;
        private bool tornetecMotionServiceAvailable;
        private bool tornetecRealtimeTestingServiceAvailable;
        private bool tornetecDataAcquisitionServiceAvailable;
        private ushort externalXcpBufferSize;
        private ushort internalXcpBufferSize;
        private ushort externalXcpPort;
        private ushort internalXcpPort;
        private bool xcpBackendServiceAvailable;
        private double operatingSystemHardwareTickTime;
        private bool operatingSystemAvailable;

        /// <summary>
        /// Every settable property here assigns through the inherited SetValue with its backing
        /// field passed by ref instead of writing the field directly. New properties should follow
        /// the same pattern.
        /// </summary>
        public bool OperatingSystemAvailable
        {
            get
            {
                return this.operatingSystemAvailable;
            }
            set
            {
                this.SetValue(value, ref this.operatingSystemAvailable);
            }
        }

        /// <summary>
        /// Read from the target software's OperatingSystemCycleTime and written back to it.
        /// Defaults and an unavailable operating system configuration set it to 0.
        /// </summary>
        public double OperatingSystemHardwareTickTime
        {
            get
            {
                return this.operatingSystemHardwareTickTime;
            }
            set
            {
                this.SetValue(value, ref this.operatingSystemHardwareTickTime);
            }
        }

        /// <summary>
        /// Returns the live dictionary and has no setter, so callers edit rasters in place.
        /// UpdateBasicSoftwareRuntime writes these entries to the target software, matching them by
        /// name.
        /// </summary>
        public IDictionary<string, KeyValuePair<uint, double>> MeasurementRasters
        {
            get
            {
                return this.measurementRasters;
            }
        }

        public bool XcpBackendServiceAvailable
        {
            get
            {
                return this.xcpBackendServiceAvailable;
            }
            set
            {
                this.SetValue(value, ref this.xcpBackendServiceAvailable);
            }
        }

        /// <summary>
        /// Taken from the internal XCP service's TcpPort. It is 0 after defaults or when the XCP
        /// configuration is unavailable.
        /// </summary>
        public ushort InternalXcpPort
        {
            get
            {
                return this.internalXcpPort;
            }
            set
            {
                this.SetValue(value, ref this.internalXcpPort);
            }
        }

        public ushort ExternalXcpPort
        {
            get
            {
                return this.externalXcpPort;
            }
            set
            {
                this.SetValue(value, ref this.externalXcpPort);
            }
        }

        /// <summary>
        /// The refresh narrows TcpPacketSize to ushort with an explicit cast. In an unchecked
        /// context a size of 70000 arrives here as 4464 (70000 - 65536).
        /// </summary>
        public ushort InternalXcpBufferSize
        {
            get
            {
                return this.internalXcpBufferSize;
            }
            set
            {
                this.SetValue(value, ref this.internalXcpBufferSize);
            }
        }

        public ushort ExternalXcpBufferSize
        {
            get
            {
                return this.externalXcpBufferSize;
            }
            set
            {
                this.SetValue(value, ref this.externalXcpBufferSize);
            }
        }

        public bool TornetecDataAcquisitionServiceAvailable
        {
            get
            {
                return this.tornetecDataAcquisitionServiceAvailable;
            }
            set
            {
                this.SetValue(value, ref this.tornetecDataAcquisitionServiceAvailable);
            }
        }

        public bool TornetecRealtimeTestingServiceAvailable
        {
            get
            {
                return this.tornetecRealtimeTestingServiceAvailable;
            }
            set
            {
                this.SetValue(value, ref this.tornetecRealtimeTestingServiceAvailable);
            }
        }

        public bool TornetecMotionServiceAvailable
        {
            get
            {
                return this.tornetecMotionServiceAvailable;
            }
            set
            {
                this.SetValue(value, ref this.tornetecMotionServiceAvailable);
            }
        }

        /// <summary>
        /// Refreshed from the same HasMessageService flag as MessageServiceAvailable, so after a
        /// refresh the two always match.
        /// </summary>
        public bool SimulationAbstractionMessageInterfaceAvailable
        {
            get
            {
                return this.simulationAbstractionMessageInterfaceAvailable;
            }
            set
            {
                this.SetValue(value, ref this.simulationAbstractionMessageInterfaceAvailable);
            }
        }

        public bool SimulationAbstractionMcalAvailable
        {
            get
            {
                return this.simulationAbstractionMcalAvailable;
            }
            set
            {
                this.SetValue(value, ref this.simulationAbstractionMcalAvailable);
            }
        }

        public bool MessageServiceAvailable
        {
            get
            {
                return this.messageServiceAvailable;
            }
            set
            {
                this.SetValue(value, ref this.messageServiceAvailable);
            }
        }

        /// <summary>
        /// The refresh always sets this to 255 rather than reading it from the target software, and
        /// UpdateBasicSoftwareRuntime never writes it back.
        /// </summary>
        public ushort MessageBufferSize
        {
            get
            {
                return this.messageBufferSize;
            }
            set
            {
                this.SetValue(value, ref this.messageBufferSize);
            }
        }

        public bool DebugServiceAvailable
        {
            get
            {
                return this.debugServiceAvailable;
            }
            set
            {
                this.SetValue(value, ref this.debugServiceAvailable);
            }
        }

        /// <summary>
        /// Null stands for SerialBaudRate._unset in the wrapped configuration, in both the refresh
        /// and the update direction.
        /// </summary>
        public PilCommunicationBaudRate? CommunicationBaudRate
        {
            get
            {
                return this.communicationBaudRate;
            }
            set
            {
                this.SetValue(value, ref this.communicationBaudRate);
            }
        }

        #endregion

        /// <summary>
        /// Exposes the private connector collection through its interface type. Adding or removing
        /// connectors still goes through that collection.
        /// </summary>
        public IBusTopologyInformationCollection<IBusConnectorTopology> Connectors
        {
            get
            {
                return this.connectors;
            }
        }

        public ITopologyInformationCollection<IVpuPortTopology> Ports
        {
            get
            {
                return this.vpuPorts;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.SetValue(value, ref this.description);
            }
        }

        public string Author
        {
            get
            {
                return this.author;
            }
            set
            {
                this.SetValue(value, ref this.author);
            }
        }

        #endregion

        /// <summary>
        /// Created once in InitializeInternal. Its availability flags decide what
        /// UpdateFromCodeConfiguration strips from this object.
        /// </summary>
        public IVpuCodeConfiguration CodeConfiguration { get; private set; }

        internal IVpuBuilder AssociatedBuilder { get; set; }

        /// <summary>
        /// True whenever a builder is attached. The property only checks AssociatedBuilder for
        /// null.
        /// </summary>
        internal bool IsUpdateNecessary
        {
            get
            {
                return this.AssociatedBuilder != null;
            }
        }

        /// <summary>
        /// A VPU topology is the root object for its own ports and connectors.
        /// </summary>
        internal override ITopologyRootObject Root
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Wraps an existing IVpu and starts with no builder attached.
        /// </summary>
        public VpuTopology(IVpu wrappedObject, SimulationSystemTopology owner) : base(wrappedObject, owner)
        {
            this.AssociatedBuilder = null;
        }

        /// <summary>
        /// Builds the object from a name and id alone. AssociatedBuilder keeps its default of null.
        /// </summary>
        public VpuTopology(string name, Guid id, SimulationSystemTopology owner) : base(name, id, owner)
        {
        }

        /// <summary>
        /// Passes the owning element to the factory, which publishes any global objects created for
        /// it.
        /// </summary>
        public void PusblishNewGlobalObjects()
        {
            TopologyInformationObjectFactory.PublishNewGlobalObjects(this.OwningElement);
        }

        protected override void RefreshFromWrappedObject()
        {
            //////
            // Read information from wrapped object
            //

            //Read ports
            base.RefreshFromWrappedObject();
            // The collection is cleared and then refilled. CreateOrGetTopologyItem can hand back
            // an existing item for the same wrapped port, so identities can be reused instead of
            // duplicated.
            this.vpuPorts.Clear();
            foreach (IVpuPortBase item in this.WrappedObject.VpuPorts)
            {
                var refreshedInformationObject = TopologyInformationObjectFactory.CreateOrGetTopologyItem<VpuPortTopology, IVpuTopology>(item, this);
                // Each item reads its own information before it is added, so the collection never
                // holds an item that has not been refreshed.
                refreshedInformationObject.ReadInformation();
                this.vpuPorts.AddItem(refreshedInformationObject);
            }

            //Read connectors
            this.connectors.Clear();
            // Connectors are rebuilt the same way as ports, one for each wrapped bus controller.
            foreach (IBusController item in this.WrappedObject.BusControllers)
            {
                var refreshedInformationObject = TopologyInformationObjectFactory.CreateOrGetTopologyItem<BusConnectorTopology, IVpuTopology>(item, this);
                refreshedInformationObject.ReadInformation();
                this.connectors.AddItem(refreshedInformationObject);
            }

            //Meta data
            this.Author = this.WrappedObject.MetaData.Author;
            // Author and description go through their setters, so each change passes through
            // SetValue.
            this.Description = this.WrappedObject.MetaData.Description;

            // Runs last, after the ports, connectors and metadata have been refreshed.
            this.RefreshBasicSoftwareRuntime();
        }

        protected override void SetDefaultValuesInternal()
        {
            // The base defaults run first, then this object's collections are emptied and the
            // runtime settings are reset.
            base.SetDefaultValuesInternal();

            this.vpuPorts.Clear();
            this.connectors.Clear();

            this.SetDefaultBasicSoftwareRuntime();
        }

        protected override void InitializeInternal()
        {
            base.InitializeInternal();

            // Everything that RefreshFromWrappedObject and SetDefaultValuesInternal rely on is
            // created here.
            this.measurementRasters = new Dictionary<string, KeyValuePair<uint, double>>();
            // The factory lambda casts the owner to VpuTopology, so only a VpuTopology can own
            // items the collection creates. The same holds for the connector lambda, which also
            // receives the bus protocol.
            this.vpuPorts = new TopologyInformationCollection<IVpuPortTopology, IVpuTopology>(this,
                "VpuPorts",
                (name, id, owner) => new VpuPortTopology(name, id, (VpuTopology)owner),
                true, true);
            this.connectors = new BusTopologyInformationObjectCollection<IBusConnectorTopology, IVpuTopology>(this,
                "BusConnectors",
                (name, id, owner, protocol) => new BusConnectorTopology(name, id, (VpuTopology)owner, protocol), true, true);

            this.CodeConfiguration = new VpuCodeConfiguration();
        }

        /// <summary>
        /// Copies the target software settings into this object. When the VPU has no target
        /// software, nothing changes and the previous values stay in place.
        /// </summary>
        private void RefreshBasicSoftwareRuntime()
        {
            if (this.WrappedObject.TargetSoftware != null)
            {
                ITargetSoftware targetSoft = this.WrappedObject.TargetSoftware;
                this.OperatingSystemAvailable = targetSoft.Configuration.HasOperatingSystem;
                this.OperatingSystemHardwareTickTime = targetSoft.OperatingSystemCycleTime;
                this.XcpBackendServiceAvailable = targetSoft.Configuration.HasXcp;

                // Calls Initialize when the dictionary is still null, meaning InitializeInternal
                // has not run yet, so the Clear below cannot fail on null.
                if (this.measurementRasters == null)
                {
                    this.Initialize();
                }
                this.measurementRasters.Clear();
                // Dictionary.Add throws ArgumentException if two target rasters share a name, so
                // raster names must be unique.
                foreach (IOperatingSystemDaqRaster item in targetSoft.OperatingSystemDaqRasters)
                {
                    this.measurementRasters.Add(item.Name,
                        new KeyValuePair<uint, double>(item.RasterIndex, item.Rate));
                }
                this.InternalXcpPort = targetSoft.InternalXcpService.TcpPort;
                this.ExternalXcpPort = targetSoft.ExternalXcpService.TcpPort;
                // Both casts narrow the packet size to ushort, as described at
                // InternalXcpBufferSize.
                this.InternalXcpBufferSize = (ushort)targetSoft.InternalXcpService.TcpPacketSize;
                this.ExternalXcpBufferSize = (ushort)targetSoft.ExternalXcpService.TcpPacketSize;

                this.TornetecDataAcquisitionServiceAvailable = targetSoft.Configuration.SmartFeatureManagerConfiguration.HasDsDaq;
                this.TornetecMotionServiceAvailable = targetSoft.Configuration.SmartFeatureManagerConfiguration.HasMotionService;
                this.TornetecRealtimeTestingServiceAvailable = targetSoft.Configuration.SmartFeatureManagerConfiguration.HasRealTimeTesting;

                this.SimulationAbstractionMessageInterfaceAvailable = targetSoft.Configuration.HasMessageService;
                this.SimulationAbstractionMcalAvailable = targetSoft.Configuration.HasSimulatorAbstraction;
                this.MessageServiceAvailable = targetSoft.Configuration.HasMessageService;
                this.MessageBufferSize = 255;
                this.DebugServiceAvailable = targetSoft.Configuration.HasDebugService;

                // An unset serial baud rate becomes null. Any other value is converted with
                // ToTopologyBaudRate.
                if (targetSoft.Configuration.CommandInterpreterSerialBaudRate != SerialBaudRate._unset)
                {
                    this.CommunicationBaudRate = ObjectModelExtensions.ToTopologyBaudRate(
                        targetSoft.Configuration.CommandInterpreterSerialBaudRate);
                }
                else
                {
                    this.CommunicationBaudRate = null;
                }
            }
        }

        /// <summary>
        /// Applies CodeConfiguration to this object. Each flag that is false clears its own group
        /// of settings, and the groups are independent of one another. Unlike the refresh, this
        /// works on the local copies only and never touches the wrapped object.
        /// </summary>
        private void UpdateFromCodeConfiguration()
        {
            var configuration = this.CodeConfiguration;

            if (configuration.CanInterfaceConfigurationAvailable == false)
            {
                // ToArray takes a snapshot of the matches, so RemoveItem does not change the
                // collection while the loop is reading it. When the CAN interface configuration is
                // unavailable, only CAN connectors go.
                foreach (var item in this.connectors
                    .Where(item => item.Protocol == BusTopologyProtocol.CAN).ToArray())
                {
                    this.connectors.RemoveItem(item);
                }
            }
            if (configuration.IdealizedBusInterfaceConfigurationAvailable == false)
            {
                // The complement of the CAN filter: when the idealized bus configuration is
                // unavailable, every connector whose protocol is not CAN is removed.
                foreach (var item in this.connectors
                    .Where(item => item.Protocol != BusTopologyProtocol.CAN).ToArray())
                {
                    this.connectors.RemoveItem(item);
                }
            }
            // Without the simulation frame configuration, the ports, message service, message
            // buffer and debug service are all dropped together.
            if ((configuration.SimulationFrameConfigurationAvailable == false))
            {
                this.DebugServiceAvailable = false;
                this.MessageBufferSize = 0;
                this.MessageServiceAvailable = false;
                this.vpuPorts.Clear();
            }
            if (configuration.SmartFeatureManagersConfigurationAvailable == false)
            {
                this.TornetecDataAcquisitionServiceAvailable = false;
                this.TornetecMotionServiceAvailable = false;
                this.TornetecRealtimeTestingServiceAvailable = false;
            }
            if (configuration.OperatingSystemConfigurationAvailable == false)
            {
                this.OperatingSystemAvailable = false;
                this.OperatingSystemHardwareTickTime = 0;
                // Clears the rasters in place rather than replacing the dictionary, so references
                // obtained through MeasurementRasters stay valid.
                this.measurementRasters.Clear();
            }
            if (configuration.XcpServiceConfigurationAvailable == false)
            {
                this.XcpBackendServiceAvailable = false;
                this.ExternalXcpBufferSize = 0;
                this.ExternalXcpPort = 0;
                this.InternalXcpBufferSize = 0;
                this.InternalXcpPort = 0;
            }
            if (configuration.SimulatorAbstractionConfigurationAvailable == false)
            {
                this.SimulationAbstractionMcalAvailable = false;
                this.SimulationAbstractionMessageInterfaceAvailable = false;
            }
        }

        /// <summary>
        /// The reverse of RefreshBasicSoftwareRuntime: it pushes this object's settings into the
        /// target software. When the VPU has no target software, it does nothing.
        /// </summary>
        private void UpdateBasicSoftwareRuntime()
        {
            if (this.WrappedObject.TargetSoftware != null)
            {
                ITargetSoftware targetSoft = this.WrappedObject.TargetSoftware;
                targetSoft.Configuration.HasOperatingSystem = this.OperatingSystemAvailable;
                targetSoft.OperatingSystemCycleTime = this.OperatingSystemHardwareTickTime;
                targetSoft.Configuration.HasXcp = this.XcpBackendServiceAvailable;

                // All existing target rasters are removed first. The loop iterates over a ToArray
                // snapshot because RemoveOperatingSystemDaqRaster changes the collection being
                // read.
                foreach (var item in targetSoft.OperatingSystemDaqRasters.ToArray())
                {
                    targetSoft.RemoveOperatingSystemDaqRaster(item);
                }
                foreach (var item in this.measurementRasters)
                {
                    string name = item.Key;
                    uint rasterIndex = item.Value.Key;
                    double rate = item.Value.Value;
                    // Reuses a raster with a matching name if one is found. Otherwise it adds a
                    // new raster and names it before setting its index and rate.
                    var daqRaster = targetSoft.OperatingSystemDaqRasters.GetItemByName(name, true);
                    if (daqRaster == null)
                    {
                        daqRaster = targetSoft.AddNewOperatingSystemDaqRaster();
                        daqRaster.Name = name;
                    }
                    daqRaster.RasterIndex = rasterIndex;
                    daqRaster.Rate = rate;
                }

                targetSoft.InternalXcpService.TcpPort = this.InternalXcpPort;
                targetSoft.ExternalXcpService.TcpPort = this.ExternalXcpPort;
                // Widening from ushort back to TcpPacketSize loses nothing.
                targetSoft.InternalXcpService.TcpPacketSize = this.InternalXcpBufferSize;
                targetSoft.ExternalXcpService.TcpPacketSize = this.ExternalXcpBufferSize;

                targetSoft.Configuration.SmartFeatureManagerConfiguration.HasDsDaq = this.TornetecDataAcquisitionServiceAvailable;
                targetSoft.Configuration.SmartFeatureManagerConfiguration.HasRealTimeTesting = this.TornetecRealtimeTestingServiceAvailable;
                targetSoft.Configuration.SmartFeatureManagerConfiguration.HasMotionService = this.TornetecMotionServiceAvailable;

                // Both this line and the MessageServiceAvailable line write HasMessageService.
                // Because the later write wins, the target ends up with MessageServiceAvailable.
                targetSoft.Configuration.HasMessageService = this.SimulationAbstractionMessageInterfaceAvailable;
                targetSoft.Configuration.HasSimulatorAbstraction = this.SimulationAbstractionMcalAvailable;
                targetSoft.Configuration.HasMessageService = this.MessageServiceAvailable;
                targetSoft.Configuration.HasDebugService = this.DebugServiceAvailable;

                // A null baud rate is written as SerialBaudRate._unset, mirroring how the refresh
                // reads it.
                if (this.CommunicationBaudRate != null)
                {
                    targetSoft.Configuration.CommandInterpreterSerialBaudRate = this.CommunicationBaudRate.Value.ToObjectBaudRate();
                }
                else
                {
                    targetSoft.Configuration.CommandInterpreterSerialBaudRate = SerialBaudRate._unset;
                }
            }
        }

        /// <summary>
        /// Resets the runtime settings to off, zero or null. The raster dictionary is only cleared
        /// if it already exists, because this can run before InitializeInternal has created it.
        /// </summary>
        private void SetDefaultBasicSoftwareRuntime()
        {
            this.OperatingSystemAvailable = false;
            this.OperatingSystemHardwareTickTime = 0;
            if (this.measurementRasters != null)
            {
                this.measurementRasters.Clear();
            }
            this.XcpBackendServiceAvailable = false;
            this.InternalXcpPort = 0;
            this.ExternalXcpPort = 0;
            this.TornetecDataAcquisitionServiceAvailable = false;
            this.TornetecRealtimeTestingServiceAvailable = false;
            this.TornetecMotionServiceAvailable = false;
            this.SimulationAbstractionMcalAvailable = false;
            this.SimulationAbstractionMessageInterfaceAvailable = false;
            this.MessageBufferSize = 0;
            this.MessageServiceAvailable = false;
            this.DebugServiceAvailable = false;
            this.CommunicationBaudRate = null;
        }

        /// <summary>
        /// Looks up a wrapped bus controller by its Guid through the BusControllers indexer.
        /// </summary>
        private IBusController GetWrappedBusController(Guid id)
        {
            return this.WrappedObject.BusControllers[id];
        }

        /// <summary>
        /// Looks up a wrapped port by its Guid through the VpuPorts indexer.
        /// </summary>
        private IVpuPortBase GetWrappedVpuPort(Guid id)
        {
            return this.WrappedObject.VpuPorts[id];
        }
    }
}
