/*
 * Models one VPU: its bus controllers, its ports and its configuration parts, all created and
 * owned by the VPU itself. New controllers and ports get this VPU as owner, and a duplicate Id is
 * not stored twice. The run configuration is not kept here; it is looked up in the owning system's
 * project configuration.
 */
using System;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal class Vpu : VeosObject, IVpu
    {
        private readonly ReferenceCollection<IBusController> busControllers = new ReferenceCollection<IBusController>();
        private readonly ReferenceCollection<IVpuPortBase> vpuPorts = new ReferenceCollection<IVpuPortBase>();

        internal Vpu(Guid id, ISimulationSystem owner) : base(id)
        {
            Owner = owner;
        }

        public ISimulationSystem Owner { get; }

        public VpuKind VpuKind { get; set; }

        public bool CodeCoverageSupported { get; set; }

        public IMetaDataInfo MetaData { get; } = new MetaDataInfo();

        public ITargetSimulationModule TargetSimulationModule { get; } = new TargetSimulationModule();

        public ITargetSoftware TargetSoftware { get; } = new TargetSoftware();

        public IVpuFileReferences VpuFileReferences { get; } = new VpuFileReferences();

        /// <summary>
        /// First throws InvalidOperationException if no configuration references this VPU.
        /// SimulationSystem.AddNewVpu creates that configuration together with the VPU.
        /// </summary>
        public IVpuConfiguration Configuration => Owner.ProjectConfiguration.VpuConfigurations.First(c => c.ReferencedVpu == this);

        public string DownloadedFileIdentificationHash { get; set; }

        public string VpuSimulationDenialReason { get; set; }

        public SerialBaudRate PreBuildSerialCommunicationBaudRate { get; set; }

        public IReadOnlyReferenceCollection<IBusController> BusControllers => busControllers;

        public IReadOnlyReferenceCollection<IVpuPortBase> VpuPorts => vpuPorts;

        public IBusController AddNewBusController(Guid id, BusProtocolType controllerType)
        {
            // Only CAN gets the CanBusController subtype with its CAN settings; every other
            // protocol uses the plain BusController.
            BusController controller = controllerType == BusProtocolType.CAN
                ? new CanBusController(id, this)
                : new BusController(id, controllerType, this);
            // A duplicate Id returns the newly built controller without storing it.
            return busControllers.Add(controller);
        }

        /// <summary>
        /// Both port factories pass this VPU as owner, which the system later checks before it
        /// connects the port.
        /// </summary>
        public IScalarVpuPort AddNewScalarVpuPort(Guid id) => vpuPorts.Add(new ScalarVpuPort(id, this));

        public IVectorialVpuPort AddNewVectorialVpuPort(Guid id) => vpuPorts.Add(new VectorialVpuPort(id, this));

        public void RemoveVpuPort(IVpuPortBase vpuPort) => vpuPorts.Remove(vpuPort);
    }
}
