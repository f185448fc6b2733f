using System.IO;
using System.Runtime.Serialization;
using System.Security;
using torneTec.SetupGen.MasterSetup.Core.Validation;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    /// <summary>
    /// This object contains settings that are equal for all &lt;UiProducts&gt; from the universal setup list
    /// </summary>
    [DataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public sealed class DsUserInputGlobal : DsEntityBase
    {
        #region Properties
        /// <summary>
        /// Value of the actual user selection in the "Shutdown after setup"-Checkbox in a ListedInstallmanagerDialog.
        /// </summary>
        [DataMember]
        public bool ShutDownAfterSetupFinished { get; set; }

        /// <summary>
        /// Value of the actual user selection in the "Silent Installation"-Checkbox in a ListedInstallmanagerDialog.
        /// </summary>
        [DataMember]
        public bool RunInstallManager { get; set; }

        /// <summary>
        /// Value of the actual user selection in a MaintenanceDialog (Starting with MasterSetup Version 2.0.0
        /// we introduced radio buttons (Repair, Modify, Uninstall) to replace the ambiguous InstallmanagerDialogs
        /// we used until now when starting MasterSetup with an existing previous installation on the machine!
        /// </summary>
        [DataMember]
        public string MaintenanceDialogSelection { get; set; }

        /// <summary>
        /// General DvdRootPath (OS.BasePath.Value)
        /// </summary>
        [DataMember]
        public string DvdRootPath { get; set; }

        /// <summary>
        /// MasterSetupFolderOnDvd
        /// </summary>
        [DataMember]
        public string MasterSetupFolderOnDvd { get; set; }
        #endregion

        /// <summary>
        /// The backing fields carry the DataMember so deserialization restores them without running
        /// the setters that update DsBasicInformation.
        /// </summary>
        [DataMember]
        private string globalTargetDirX86;

        [DataMember]
        private string globalTargetDirX64;

        #region ReadOnly Properties to GlobalTargetDirX86 / X64 

        /// <summary>
        /// The GlobalTargetDir is the directory where all &lt;UiProducts&gt; are being installed
        /// </summary>
        public string GlobalTargetDirX86
        {
            get { return (this.globalTargetDirX86); }
            set
            {
                this.globalTargetDirX86 = value;
                // Every assignment is mirrored into DsBasicInformation so both places hold the
                // same target directory.
                DsBasicInformation.GlobalTargetDirX86 = value;
            }
        }

        /// <summary>
        /// <see cref="GlobalTargetDirX86"/>
        /// </summary>
        public string GlobalTargetDirX64
        {
            get { return (this.globalTargetDirX64); }
            set
            {
                this.globalTargetDirX64 = value;
                DsBasicInformation.GlobalTargetDirX64 = value;
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DsUserInputGlobal"/> class.
        /// </summary>
        public DsUserInputGlobal()
        {
            // Starts true so the install manager runs unless the user turns it off.
            RunInstallManager = true;
            GlobalTargetDirX64 = string.Empty;
            GlobalTargetDirX86 = string.Empty;
            MaintenanceDialogSelection = string.Empty;
            ShutDownAfterSetupFinished = false;

            DvdRootPath = string.Empty;

            // BaseDirectory ends with a separator, so GetDirectoryName drops only that separator
            // and GetFileName yields the folder holding the executable, e.g. D:\Msi\ gives Msi.
            MasterSetupFolderOnDvd = Path.GetFileName(Path.GetDirectoryName(System.AppDomain.CurrentDomain.BaseDirectory));
        }
    }
}
