using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Entities;

namespace torneTec.SetupGen.MasterSetup.Core.Interfaces
{
    /// <summary>
    /// Session data written to InstallSessionData and shared between the master setup and child
    /// bootstrappers.
    /// </summary>
    public interface IDsInstallSession
    {
        /// <summary>
        /// Time MS was started (yyyymmdd_hms) - HINT: This is actually not correct anymore:
        /// We want to support multiuser install, so we log a separate setup execution time
        /// regardless of irma into a separte log folder. We use this time to write .json logfiles into those
        /// session specific logfolders.
        /// </summary>
        [DataMember(Order = 0)]
        string ExecutionTime { get; set; }

        /// <summary>
        /// Irma log copiert json logs je session dahin:(freely configurable)
        /// default: %commondocuments%\tornetec\irmalogs\YYYYMMDD_hhmmss)
        /// </summary>
        [DataMember(Order = 1)]
        string InstallSessionFinalLogDir { get; set; }

        /// <summary>
        /// DS Bootstrapper configuration - backend class to differntiate between MasterSetup and single bootstrappers
        /// </summary>
        [DataMember(Order = 2)]
        List<DsBootStrapperSession> DsBootStrapperSessions { get; }

        /// <summary>
        /// Contains required information from DVD
        /// </summary>
        [DataMember(Order = 4)]
        DsReleaseDvd DsReleaseDvd { get; }

        /// <summary>
        /// List of Product that are configured for this session (e.g. handled in universal installer (e.g. UiProducts in SetupInfo), or in the bootstrapper)
        /// </summary>
        [DataMember(Order = 5)]
        List<DsUserInputProduct> DsUserInputProducts { get; set; }

        /// <summary>
        /// List of Product that are configured for this session (e.g. handled in universal installer (e.g. UiProducts in SetupInfo))
        /// </summary>
        [DataMember(Order = 6)]
        DsMasterSetupInput DsMasterSetupInput { get; set; }

        /// <summary>
        /// Parameter IRMAs "custregistry" -> to be changed - only needed for child bootstrappers
        /// </summary>
        [DataMember(Order = 7)]
        string MasterSetupTargetDir { get; }

        /// <summary>
        /// The Folder name of MasterSetupDir on Dvd (e.g. "Msi")
        /// </summary>
        [DataMember(Order = 8)]
        string MasterSetupDvdFolderName { get; set; }

        /// <summary>
        /// Ready and GetFinalMsLoggingDir carry no DataMember and are not part of the serialized
        /// contract.
        /// </summary>
        bool Ready { get; set; }
        string GetFinalMsLoggingDir();
    }
}
