/*
 * Converts between an SSD XML document on a stream and an ISimulationSystem object model, in both
 * directions. Load parses and validates the stream, then builds the model in a fixed order:
 * metadata, buses, VPUs, port connections, bus controllers and project configuration. Each of
 * these steps relies on objects that earlier steps created. Save does the reverse: it fills a
 * fresh document tree from the model, then writes it out and validates it. Each VPU's own content
 * is loaded by a converter obtained from the owning OSA converter, and every such converter shares
 * this instance's table of PDU identifiers gathered from the bus messages.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal
{
    using torneTec.Veos.Common.Components.PersistenceManager.Exceptions;
    using torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd;
    using torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30;
    using torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.Xml;
    using torneTec.Veos.Common.Components.PersistenceManager.Messages;
    using torneTec.Veos.Common.Components.PersistenceManager.Properties;
    using torneTec.Veos.Common.Libraries.VeosObjectModel;
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// One instance is bound to a single SSD stream and its URI. Load and Save both use that same
    /// stream, and the PDU table is refilled on each load.
    /// </summary>
    internal class SsdFileToObjectConverter
    {
        /// <summary>
        /// Used only to name the document in the validation message submitted before reading or
        /// writing.
        /// </summary>
        private readonly Uri ssdUri;

        internal SsdFileToObjectConverter(Uri ssdUri, Stream ssdStream, OsaFileToObjectConverter owner)
        {
            this.ssdUri = ssdUri;
            this.SsdStream = ssdStream;
            this.Owner = owner;
        }

        /// <summary>
        /// Hands out a VPU converter for a given VPU directory name while VPUs are being read.
        /// </summary>
        private OsaFileToObjectConverter Owner { get; set; }

        private Stream SsdStream { get; set; }

        /// <summary>
        /// Maps a bus message id to the PDU identifier stored for it in the SSD file. ReadBuses
        /// clears and fills it, and ReadVpus gives this same dictionary instance to every VPU
        /// converter, so buses must be read before VPUs.
        /// </summary>
        private readonly IDictionary<Guid, uint> pduIdLookupTable = new Dictionary<Guid, uint>();

        /// <summary>
        /// Validation is reported even when reading fails. The outer finally evaluates the
        /// collected validation messages, and the inner finally removes the message context opened
        /// by Submit even if that evaluation throws. The model is built only after both have run,
        /// so if evaluation throws, no model is built.
        /// </summary>
        public ISimulationSystem Load()
        {
            SsdXmlDocument xmlDocument = new SsdXmlDocument(this.SsdStream);
            try
            {
                MessageForwarderAdapter.Submit(new ValidatingXmlDocumentMessage(PersistenceManagerResources.XmlValidationTools_SsdXmlFileType, this.ssdUri.ToString()), OffSimMessageType.CreateTableEntry);
                xmlDocument.PreLoadXmlFile();
                xmlDocument.ReadXmlFile();
            }
            finally
            {
                try
                {
                    XmlValidationTools.EvaluateXmlValidationResult(xmlDocument.ValidationMessages);
                }
                finally
                {
                    MessageForwarderAdapter.RemoveContext();
                }
            }

            return this.ReadSimulationSystem(xmlDocument);
        }

        /// <summary>
        /// The document tree is filled from the model before the validation context is opened, so
        /// an exception while mapping the model leaves no context to remove. Writing and validation
        /// then follow the same nested finally pattern as Load.
        /// </summary>
        public void Save(ISimulationSystem objectToSave)
        {
            SsdXmlDocument xmlDocument = new SsdXmlDocument(this.SsdStream);
            this.WriteSimulationSystem(objectToSave, xmlDocument);

            try
            {
                MessageForwarderAdapter.Submit(new ValidatingXmlDocumentMessage(PersistenceManagerResources.XmlValidationTools_SsdXmlFileType, this.ssdUri.ToString()), OffSimMessageType.CreateTableEntry);
                xmlDocument.WriteXmlFile();
            }
            finally
            {
                try
                {
                    XmlValidationTools.EvaluateXmlValidationResult(xmlDocument.ValidationMessages);
                }
                finally
                {
                    MessageForwarderAdapter.RemoveContext();
                }
            }
        }

        /// <summary>
        /// Returns null when the root element is not a system element. The order of the Read calls
        /// matters: ports and bus controllers are looked up in VPUs added by ReadVpus, and ReadVpus
        /// needs the PDU table that ReadBuses fills.
        /// </summary>
        private ISimulationSystem ReadSimulationSystem(SsdXmlDocument ssdXmlDocument)
        {
            var xSystem = ssdXmlDocument.RootElement.RootElement as TypeSystem;
            if (xSystem == null)
            {
                return null;
            }

            var id = Guid.NewGuid();
            // The model takes the id stored in the document. Save writes Id.ToString(), so a Save
            // followed by a Load keeps the same system id.
            Guid.TryParse(xSystem.guid, out id);

            var simulationSystem = ObjectFactory.CreateNew<ISimulationSystem>(id);

            this.ReadMetaData(xSystem.MetaData, simulationSystem.MetaData);
            // The system name is stored inside the metadata element; WriteSimulationSystem puts it
            // there as well.
            simulationSystem.Name = xSystem.MetaData.Name;

            this.ReadBuses(xSystem, simulationSystem);
            this.ReadVpus(xSystem, simulationSystem);
            this.ReadVpuPortConnection(xSystem, simulationSystem);
            this.ReadBusControllers(xSystem, simulationSystem);
            this.ReadProjectConfiguration(xSystem, simulationSystem);

            return simulationSystem;
        }

        /// <summary>
        /// Expects the document's root element to be a TypeSystem. The metadata element is created
        /// here first because WriteMetaData writes into xSystem.MetaData rather than creating it.
        /// </summary>
        private void WriteSimulationSystem(ISimulationSystem simulationSystem, SsdXmlDocument ssdXmlDocument)
        {
            var xSystem = ssdXmlDocument.RootElement.RootElement as TypeSystem;

            xSystem.MetaData = new TypeMetaData();
            xSystem.MetaData.Name = simulationSystem.Name;
            xSystem.guid = simulationSystem.Id.ToString();

            this.WriteMetaData(xSystem, simulationSystem.MetaData);
            this.WriteBuses(xSystem, simulationSystem);
            this.WriteVpus(xSystem, simulationSystem);
            this.WriteVpuPortConnection(xSystem, simulationSystem);
            this.WriteProjectConfiguration(xSystem, simulationSystem);
        }


        /// <summary>
        /// A missing project configuration element leaves the model's configuration untouched. Each
        /// VPU configuration entry is matched by VPU id against the configurations already present
        /// in the model's project configuration, since this code creates none. An entry with no
        /// match stops the load with an exception.
        /// </summary>
        private void ReadProjectConfiguration(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            var xProjectConfig = xSystem.ProjectConfiguration;
            if (xProjectConfig == null)
            {
                return;
            }

            var projectConfiguration = simulationSystem.ProjectConfiguration;
            projectConfiguration.AttachToDebugger = xProjectConfig.AttachToDebugger;
            projectConfiguration.BreakAtTime = xProjectConfig.BreakAtTime;
            projectConfiguration.StepTime = xProjectConfig.StepTime;
            projectConfiguration.EnableBusSimulationLog = xProjectConfig.EnableBusSimulationLog;
            projectConfiguration.EnableSimulationLog = xProjectConfig.EnableSimulationLog;
            projectConfiguration.ProjectName = xProjectConfig.ProjectName;
            projectConfiguration.SimulationTime = xProjectConfig.SimulationTime;
            projectConfiguration.RealTimeFactor = xProjectConfig.RealTimeFactor;

            // vpu configurations
            foreach (var xVpuConfiguration in xProjectConfig.VpuConfigurations)
            {
                // Guid.Parse throws FormatException on a malformed VPU reference.
                var vpuRef = Guid.Parse(xVpuConfiguration.ReferencedVpu);
                var vpuConfiguration = projectConfiguration.VpuConfigurations.FirstOrDefault(x => x.ReferencedVpu.Id.Equals(vpuRef));
                if (vpuConfiguration == null)
                {
                    throw new Exception();
                }

                SerialPortEnum serialPort;
                // An unknown or missing port name makes TryParse fail and leaves serialPort at the
                // enum's default value, so the entry still loads.
                Enum.TryParse(xVpuConfiguration.ComPort, out serialPort);

                vpuConfiguration.ComPort = serialPort;

                try
                {
                    // The setter may throw; the exception is swallowed so that drift and offset of
                    // this entry are still read.
                    vpuConfiguration.CodeCoverageTargetDirectory = xVpuConfiguration.CodeCoverageTargetDirectory;
                }
                catch (Exception)
                {
                    // codecov not supported!
                }

                vpuConfiguration.Drift = xVpuConfiguration.Drift;
                vpuConfiguration.Offset = xVpuConfiguration.Offset;


            }
        }

        /// <summary>
        /// Always replaces any existing project configuration element with a new one built from the
        /// model, adding one XML entry per model VPU configuration.
        /// </summary>
        private void WriteProjectConfiguration(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            var projectConfiguration = simulationSystem.ProjectConfiguration;
            xSystem.ProjectConfiguration = new TypeProjectConfiguration(xSystem);

            var xProjectConfiguration = xSystem.ProjectConfiguration;
            xProjectConfiguration.AttachToDebugger = projectConfiguration.AttachToDebugger;
            xProjectConfiguration.BreakAtTime = projectConfiguration.BreakAtTime;
            xProjectConfiguration.EnableBusSimulationLog = projectConfiguration.EnableBusSimulationLog;
            xProjectConfiguration.EnableSimulationLog = projectConfiguration.EnableSimulationLog;
            xProjectConfiguration.ProjectName = projectConfiguration.ProjectName;
            xProjectConfiguration.StepTime = projectConfiguration.StepTime;
            xProjectConfiguration.SimulationTime = projectConfiguration.SimulationTime;
            xProjectConfiguration.RealTimeFactor = projectConfiguration.RealTimeFactor;

            // vpu configurations
            foreach (var vpuConfiguration in projectConfiguration.VpuConfigurations)
            {
                var xVpuConfiguration = xProjectConfiguration.VpuConfigurations.AddNew();
                // Stored by member name, which the read side parses back with Enum.TryParse. A
                // value that is not a defined member gives null here.
                xVpuConfiguration.ComPort = Enum.GetName(typeof(SerialPortEnum), vpuConfiguration.ComPort);
                xVpuConfiguration.ReferencedVpu = vpuConfiguration.ReferencedVpu.Id.ToString();

                // write only if codecov is supported
                if (vpuConfiguration.ReferencedVpu.CodeCoverageSupported)
                {
                    xVpuConfiguration.CodeCoverageTargetDirectory = vpuConfiguration.CodeCoverageTargetDirectory;
                }
                else
                {
                    xVpuConfiguration.CodeCoverageTargetDirectory = string.Empty;
                }

                xVpuConfiguration.Drift = vpuConfiguration.Drift;
                xVpuConfiguration.Offset = vpuConfiguration.Offset;

            }
        }

        /// <summary>
        /// Copies only author, description and generation date; the system name is handled by the
        /// callers.
        /// </summary>
        private void ReadMetaData(TypeMetaData xMetaData, IMetaDataInfo metaDataInfo)
        {
            metaDataInfo.Author = xMetaData.Author;
            metaDataInfo.Description = xMetaData.Description;
            metaDataInfo.GenerationDate = xMetaData.GenerationDate;
        }

        /// <summary>
        /// Requires xSystem.MetaData to exist already; WriteSimulationSystem creates it just before
        /// calling.
        /// </summary>
        private void WriteMetaData(TypeSystem xSystem, IMetaDataInfo metaDataInfo)
        {
            var xMetaData = xSystem.MetaData;
            xMetaData.Author = metaDataInfo.Author;
            xMetaData.Description = metaDataInfo.Description;
            xMetaData.GenerationDate = metaDataInfo.GenerationDate;
        }

        /// <summary>
        /// Each XML connection becomes one model connection from its source element to every listed
        /// destination. An indexed reference to a vectorial port goes through the index overloads,
        /// and an index on a scalar port is rejected for both source and destination.
        /// </summary>
        private void ReadVpuPortConnection(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            foreach (TypeVpuPortConnection xVpuPortConnection in xSystem.VpuPortConnections.VpuPortConnections)
            {
                var sourcePort = this.FindVpuPort(xVpuPortConnection.SourcePortRef.VpuPortRef, simulationSystem);

                if (sourcePort == null)
                {
                    throw new PersistenceManagerException("When reading vpu port connections: The source port is missing.");
                }

                IVpuPortConnection portConnection;
                if (xVpuPortConnection.SourcePortRef.HasIndex)
                {
                    if (!(sourcePort is IVectorialVpuPort))
                    {
                        throw new PersistenceManagerException("When reading vpu port connections: A scalar vpu port cannot have an index.");
                    }

                    var vectorPortId = xVpuPortConnection.SourcePortRef.Index;
                    portConnection = simulationSystem.AddNewVpuPortConnection(sourcePort as IVectorialVpuPort, vectorPortId);
                }
                else
                {
                    portConnection = simulationSystem.AddNewVpuPortConnection(sourcePort);
                }

                if (portConnection == null)
                {
                    throw new PersistenceManagerException("When reading vpu port connections:A connection could not be created.");
                }

                // Destinations need no null check because FindVpuPort throws instead of returning
                // null.
                foreach (var vpuPortElement in xVpuPortConnection.DestinationPortRefs)
                {
                    var destinationPort = this.FindVpuPort(vpuPortElement.VpuPortRef, simulationSystem);

                    if (vpuPortElement.HasIndex)
                    {
                        if (!(destinationPort is IVectorialVpuPort))
                        {
                            throw new PersistenceManagerException("When reading vpu port connections: A scalar vpu port cannot have an index.");
                        }

                        var vectorPortId = vpuPortElement.Index;
                        portConnection.ConnectToVpuPort(destinationPort as IVectorialVpuPort, vectorPortId);
                    }
                    else
                    {
                        portConnection.ConnectToVpuPort(destinationPort);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the whole connections element, so only the model's current connections are
        /// saved.
        /// </summary>
        private void WriteVpuPortConnection(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            xSystem.VpuPortConnections = new TypeVpuPortConnections(xSystem);

            foreach (var vpuPortConnection in simulationSystem.VpuPortConnections)
            {
                // Each source element gets its own connection entry with its own destinations, as an
                // entry holds one source; it reads back as a connection from that single element.
                foreach (var sourceElement in vpuPortConnection.SourceElements)
                {
                    var xVpuPortConnection = xSystem.VpuPortConnections.VpuPortConnections.AddNew();
                    xVpuPortConnection.SourcePortRef = new TypeVpuPortElement(xVpuPortConnection);
                    var xSourceElement = xVpuPortConnection.SourcePortRef;

                    this.WriteVpuPortElement(xSourceElement, sourceElement.Source);

                    foreach (var destination in sourceElement.Destinations)
                    {
                        var xDestination = xVpuPortConnection.DestinationPortRefs.AddNew();
                        this.WriteVpuPortElement(xDestination, destination);
                    }
                }
            }
        }

        /// <summary>
        /// Index is assigned only for elements of vectorial ports. This matches the read side,
        /// which rejects an index on a scalar port.
        /// </summary>
        private void WriteVpuPortElement(TypeVpuPortElement xSourceElement, IVpuPortDataElement vpuPortElement)
        {
            var vpuPort = vpuPortElement.Owner;

            if (vpuPort is IVectorialVpuPort)
            {
                xSourceElement.Index = vpuPortElement.ElementIndex;
            }

            xSourceElement.VpuPortRef = new TypeVpuPortRef(xSourceElement);
            var xVpuPortRef = xSourceElement.VpuPortRef;

            this.WriteVpuPortRef(xVpuPortRef, vpuPort);
        }

        /// <summary>
        /// A port is referenced by its owning VPU's id plus its name, which is how FindVpuPort
        /// resolves it on reading.
        /// </summary>
        private void WriteVpuPortRef(TypeVpuPortRef xVpuPortRef, IVpuPortBase vpuPort)
        {
            xVpuPortRef.PortName = vpuPort.Name;
            xVpuPortRef.VpuRef = vpuPort.Owner.Id.ToString();
        }

        /// <summary>
        /// Null entries are skipped. Each VPU is added under its stored id, then its own file is
        /// loaded into it by a converter chosen by the VPU's directory.
        /// </summary>
        private void ReadVpus(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            foreach (var xVpu in xSystem.Vpus.Vpus)
            {
                if (xVpu == null)
                {
                    continue;
                }

                var vpu = simulationSystem.AddNewVpu(Guid.Parse(xVpu.VpuRef));

                // Takes the first path segment and accepts either separator: "Brake\Brake.vpu" and
                // "Brake/Brake.vpu" both give "Brake", the directory WriteVpus uses.
                var vpuDir = xVpu.FileReference.Path.Split('\\', '/')[0];

                VpuFileToObjectConverter converter = Owner.GetVpuConverter(vpuDir);

                // Assigned before Load so the converter sees the PDU identifiers of all buses read
                // earlier.
                converter.PduIdLookupTable = this.pduIdLookupTable;
                converter.Load(vpu);
            }
        }

        /// <summary>
        /// Only a file reference and id are written per VPU; the VPU files themselves are not
        /// written here. The path uses the VPU name as both directory and file stem, joined with
        /// the platform's separator; for example, a VPU named Brake gets Brake\Brake.vpu on
        /// Windows.
        /// </summary>
        private void WriteVpus(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            xSystem.Vpus = new TypeVpus(xSystem);
            foreach (var vpu in simulationSystem.Vpus)
            {
                var xVpu = xSystem.Vpus.Vpus.AddNew();

                var vpuFile = Path.Combine(vpu.Name, vpu.Name + ".vpu");

                xVpu.FileReference = new TypeFileReference(xVpu);
                xVpu.FileReference.Path = vpuFile;
                xVpu.VpuRef = vpu.Id.ToString();
            }
        }

        private void ReadBuses(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            // Clearing first keeps PDU ids from a previous Load out of this one.
            this.pduIdLookupTable.Clear();

            foreach (TypeBus xBus in xSystem.Buses.Buses)
            {
                // Any bus type other than Lin or FlexRay is read as CAN, the default set here.
                var protocolType = BusProtocolType.CAN;
                if (xBus.BusType == TypeBusTypeEnum.CAN)
                {
                    protocolType = BusProtocolType.CAN;
                }
                else if (xBus.BusType == TypeBusTypeEnum.Lin)
                {
                    protocolType = BusProtocolType.LIN;
                }
                else if (xBus.BusType == TypeBusTypeEnum.FlexRay)
                {
                    protocolType = BusProtocolType.FlexRay;
                }

                // Guid.Parse throws FormatException on a malformed bus id, whereas the system id
                // is read with TryParse.
                var bus = simulationSystem.AddNewBus(Guid.Parse(xBus.guid), protocolType);
                bus.BitsPerSecond = xBus.BitsPerSecond;
                bus.Name = xBus.Name;

                foreach (TypeBusMessage xBusMessage in xBus.BusMessages.BusMessages)
                {
                    Guid busMessageId = Guid.Parse(xBusMessage.guid);
                    var busMessage = bus.AddNewBusMessage(busMessageId);
                    busMessage.Name = xBusMessage.Name;
                    busMessage.FrameIdentifier = xBusMessage.FrameIdentifier;
                    busMessage.LengthInBit = xBusMessage.LengthInBit;

                    if (xBusMessage.HasPduIdentifier)
                    {
                        // Dictionary.Add throws ArgumentException if this message id already has
                        // an entry.
                        this.pduIdLookupTable.Add(busMessageId, xBusMessage.PduIdentifier);
                    }

                    // Only CAN messages carry the extended-identifier flag; for other message
                    // types, IsCanExtended is not read.
                    if (busMessage is ICanBusMessage)
                    {
                        var canBusMessage = (ICanBusMessage)busMessage;
                        canBusMessage.IsExtended = xBusMessage.IsCanExtended;
                    }
                }
            }
        }

        /// <summary>
        /// Bus controller links are saved here as id references inside each bus. ReadBusControllers
        /// resolves them after the VPUs that own the controllers are loaded.
        /// </summary>
        private void WriteBuses(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            xSystem.Buses = new TypeBuses(xSystem);

            foreach (var bus in simulationSystem.Buses)
            {
                var xBus = xSystem.Buses.Buses.AddNew();
                xBus.BitsPerSecond = bus.BitsPerSecond;
                xBus.Name = bus.Name;
                xBus.guid = bus.Id.ToString();

                if (bus.ProtocolType == BusProtocolType.CAN)
                {
                    xBus.BusType = TypeBusTypeEnum.CAN;
                }
                else if (bus.ProtocolType == BusProtocolType.LIN)
                {
                    xBus.BusType = TypeBusTypeEnum.Lin;
                }
                else if (bus.ProtocolType == BusProtocolType.FlexRay)
                {
                    xBus.BusType = TypeBusTypeEnum.FlexRay;
                }

                xBus.BusControllerRefs = new TypeBusControllerRefs(xBus);

                foreach (var busController in bus.BusControllers)
                {
                    var xBusControllerRef = xBus.BusControllerRefs.BusControllerRefs.AddNew();
                    xBusControllerRef.guid = busController.Id.ToString();
                }

                xBus.BusMessages = new TypeBusMessages(xBus);

                foreach (var busMessage in bus.BusMessages)
                {
                    var xBusMessage = xBus.BusMessages.BusMessages.AddNew();

                    xBusMessage.guid = busMessage.Id.ToString();
                    xBusMessage.Name = busMessage.Name;
                    xBusMessage.FrameIdentifier = busMessage.FrameIdentifier;
                    xBusMessage.LengthInBit = busMessage.LengthInBit;
                    // No PDU identifier is written, so reading this file back adds no lookup entry
                    // for the message.
                    xBusMessage.HasPduIdentifier = false;

                    if (busMessage is ICanBusMessage)
                    {
                        var canBusMessage = (ICanBusMessage)busMessage;
                        xBusMessage.IsCanExtended = canBusMessage.IsExtended;
                    }
                }
            }
        }

        /// <summary>
        /// Must run after ReadBuses and ReadVpus. The bus is fetched by id from the model, and each
        /// referenced controller is searched for across the controllers of all VPUs. When no VPU
        /// owns a controller with that id, FirstOrDefault yields null and that null is passed on.
        /// </summary>
        private void ReadBusControllers(TypeSystem xSystem, ISimulationSystem simulationSystem)
        {
            foreach (TypeBus xBus in xSystem.Buses.Buses)
            {
                var bus = simulationSystem.Buses[Guid.Parse(xBus.guid)];

                foreach (var xBusControllerRef in xBus.BusControllerRefs.BusControllerRefs)
                {
                    var busControllerGuid = Guid.Parse(xBusControllerRef.guid);
                    var busController = simulationSystem.Vpus.SelectMany(vpu => vpu.BusControllers, (vpu, controller) => new { vpu, controller })
                        .Where(e => e.controller.Id == busControllerGuid)
                        .Select(e => e.controller)
                        .FirstOrDefault();

                    bus.AddBusControllerReference(busController);
                }
            }
        }

        /// <summary>
        /// Resolves a port reference in two steps. First it finds the VPU by id, throwing if it is
        /// absent. Then it takes the first port whose name matches exactly, using a case-sensitive
        /// ordinal comparison, and throws if none matches.
        /// </summary>
        private IVpuPortBase FindVpuPort(TypeVpuPortRef xVpuPort, ISimulationSystem simulationSystem)
        {
            var vpuGuid = Guid.Parse(xVpuPort.VpuRef);
            if (!simulationSystem.Vpus.Contains(vpuGuid))
            {
                throw new PersistenceManagerException(string.Format(PersistenceManagerResources.CouldNotFindVpuInVpuReference, vpuGuid));
            }

            var vpu = simulationSystem.Vpus[vpuGuid];
            var vpuPort = vpu.VpuPorts.FirstOrDefault(x => xVpuPort.PortName == x.Name);

            if (vpuPort == null)
            {
                throw new PersistenceManagerException(string.Format(PersistenceManagerResources.CouldNotFindVpuPortInPortReference, xVpuPort.PortName));
            }
            return vpuPort;
        }
    }
}
