using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A virtual processing unit of a simulation system.
    /// </summary>
    public interface IVpu : IVeosObject, IOwnedSimulationObject<ISimulationSystem>
    {
        ISimulationSystem Owner { get; }

        VpuKind VpuKind { get; set; }

        bool CodeCoverageSupported { get; set; }

        IMetaDataInfo MetaData { get; }

        ITargetSimulationModule TargetSimulationModule { get; }

        ITargetSoftware TargetSoftware { get; }

        IVpuFileReferences VpuFileReferences { get; }

        /// <summary>How this VPU is run: its entry in the project configuration.</summary>
        IVpuConfiguration Configuration { get; }

        /// <summary>Hash of the download file as last written to an archive.</summary>
        string DownloadedFileIdentificationHash { get; set; }

        /// <summary>Why the VPU must not be simulated; null when it may.</summary>
        string VpuSimulationDenialReason { get; set; }

        /// <summary>Baud rate the command interpreter was built with.</summary>
        SerialBaudRate PreBuildSerialCommunicationBaudRate { get; set; }

        IReadOnlyReferenceCollection<IBusController> BusControllers { get; }

        IReadOnlyReferenceCollection<IVpuPortBase> VpuPorts { get; }

        /// <summary>Adds a bus controller; a CAN controller is an <see cref="ICanBusController"/>.</summary>
        IBusController AddNewBusController(Guid id, BusProtocolType controllerType);

        IScalarVpuPort AddNewScalarVpuPort(Guid id);

        IVectorialVpuPort AddNewVectorialVpuPort(Guid id);

        void RemoveVpuPort(IVpuPortBase vpuPort);
    }
}
