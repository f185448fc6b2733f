using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using torneTec.SetupGen.MasterSetup.Core.Interfaces;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// The data of one master setup session, written to InstallSessionData.xml in the master setup
    /// target folder and read back by maintenance runs: the release DVD, the bootstrapper sessions
    /// and the user input.
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsInstallSession : IDsInstallSession
    {
        /// <summary>
        /// A new session on the DVD at DsBasicInformation.InitialDvdRoot (reads and checks DVDInfo.xml).
        /// </summary>
        public DsInstallSession()
        {
            DsReleaseDvd = new DsReleaseDvd();
            DsMasterSetupInput.DvdId = DsReleaseDvd.DsReleaseDvDConfig.DvdId;
        }

        [DataMember(Order = 0)]
        public string ExecutionTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");

        [DataMember(Order = 1)]
        public string InstallSessionFinalLogDir { get; set; } = string.Empty;

        [DataMember(Order = 2)]
        public List<DsBootStrapperSession> DsBootStrapperSessions { get; private set; } = new List<DsBootStrapperSession>();

        [DataMember(Order = 4)]
        public DsReleaseDvd DsReleaseDvd { get; private set; }

        [DataMember(Order = 5)]
        public List<DsUserInputProduct> DsUserInputProducts { get; set; } = new List<DsUserInputProduct>();

        [DataMember(Order = 6)]
        public DsMasterSetupInput DsMasterSetupInput { get; set; } = new DsMasterSetupInput();

        /// <summary>
        /// Folder the master setup of this release is installed to, where a maintenance run finds it:
        /// &lt;Common Files (x86)&gt;\torneTec\Setup\&lt;DvdId&gt;.
        /// </summary>
        [DataMember(Order = 7)]
        public string MasterSetupTargetDir
        {
            get
            {
                return Path.Combine(DsTargetSystemInformations.Instance.CommonProgramFilesFolderPathX86,
                    "torneTec", "Setup", DsReleaseDvd.DsReleaseDvDConfig.DvdId);
            }
            private set { }
        }

        [DataMember(Order = 8)]
        public string MasterSetupDvdFolderName { get; set; } = string.Empty;

        public bool Ready { get; set; }

        /// <summary>
        /// The session's own log folder: &lt;Common Documents&gt;\torneTec\irmalogs\&lt;ExecutionTime&gt;.
        /// </summary>
        public string GetFinalMsLoggingDir()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "torneTec", "irmalogs", ExecutionTime);
        }
    }
}
